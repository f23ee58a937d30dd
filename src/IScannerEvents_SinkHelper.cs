using System.Runtime.InteropServices;

namespace RendaVan
{
  /// <summary>
  /// Forwards scanner events to the matching handler field; an event with a null field is ignored.
  /// </summary>
  [ClassInterface(ClassInterfaceType.None)]
  public sealed class IScannerEvents_SinkHelper : IScannerEvents
  {
    public IScannerEvents_ScanProgressEventHandler m_ScanProgressDelegate;
    public IScannerEvents_ScanContinueEventHandler m_ScanContinueDelegate;
    public IScannerEvents_ScanFinishedEventHandler m_ScanFinishedDelegate;
    public IScannerEvents_ScanInitFinishedEventHandler m_ScanInitFinishedDelegate;
    public int m_dwCookie;

    public void ScanProgress(RendaVan.Scanner A_1, int A_2, int A_3, ref bool A_4)
    {
      if (m_ScanProgressDelegate != null)
      {
        // The handler takes A_4 as out, so it must assign it and the incoming value is never seen
        // by the handler; with no handler the caller's value returns unchanged.
        m_ScanProgressDelegate(A_1, A_2, A_3, out A_4);
        return;
      }
    }

    public void ScanContinue(RendaVan.Scanner A_1, int A_2, ref bool A_3)
    {
      if (m_ScanContinueDelegate != null)
      {
        // As in ScanProgress, A_3 is handed over as out and overwritten only when a handler is
        // set.
        m_ScanContinueDelegate(A_1, A_2, out A_3);
        return;
      }
    }

    public void ScanFinished(RendaVan.Scanner A_1, int A_2, int A_3)
    {
      if (m_ScanFinishedDelegate != null)
      {
        m_ScanFinishedDelegate(A_1, A_2, A_3);
        return;
      }
    }

    public void ScanInitFinished(RendaVan.Scanner A_1, int A_2, int A_3)
    {
      if (m_ScanInitFinishedDelegate != null)
      {
        m_ScanInitFinishedDelegate(A_1, A_2, A_3);
        return;
      }
    }

    internal IScannerEvents_SinkHelper()
    {
      m_dwCookie = 0;
      m_ScanProgressDelegate = null;
      m_ScanContinueDelegate = null;
      m_ScanFinishedDelegate = null;
      m_ScanInitFinishedDelegate = null;
    }
  }
}
