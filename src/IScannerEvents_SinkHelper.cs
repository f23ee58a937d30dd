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

    public void ScanProgress(RendaVan.Scanner Scanner, int EventID, int Percent, ref bool Continue)
    {
      if (m_ScanProgressDelegate != null)
      {
        // The handler takes Continue as out, so it must assign it and the incoming value is never
        // seen by the handler; with no handler the caller's value returns unchanged.
        m_ScanProgressDelegate(Scanner, EventID, Percent, out Continue);
        return;
      }
    }

    public void ScanContinue(RendaVan.Scanner Scanner, int EventID, ref bool Continue)
    {
      if (m_ScanContinueDelegate != null)
      {
        // As in ScanProgress, Continue is handed over as out and overwritten only when a handler
        // is set.
        m_ScanContinueDelegate(Scanner, EventID, out Continue);
        return;
      }
    }

    public void ScanFinished(RendaVan.Scanner Scanner, int EventID, int ErrorCode)
    {
      if (m_ScanFinishedDelegate != null)
      {
        m_ScanFinishedDelegate(Scanner, EventID, ErrorCode);
        return;
      }
    }

    public void ScanInitFinished(RendaVan.Scanner Scanner, int EventID, int ErrorCode)
    {
      if (m_ScanInitFinishedDelegate != null)
      {
        m_ScanInitFinishedDelegate(Scanner, EventID, ErrorCode);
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
