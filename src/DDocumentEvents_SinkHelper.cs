using System;
using System.Runtime.InteropServices;

namespace RendaVan
{
  /// <summary>
  /// Receives the document events and passes each one on to the handler field set for it; an event
  /// whose field is null is dropped without error.
  /// </summary>
  [ClassInterface(ClassInterfaceType.None)]
  public sealed class DDocumentEvents_SinkHelper : DDocumentEvents
  {
    /// <summary>
    /// Each field holds at most one handler and is replaced, not combined, when assigned; null
    /// means that event is ignored.
    /// </summary>
    public DDocumentEvents_WorkflowErrorEventHandler m_WorkflowErrorDelegate;
    public DDocumentEvents_AfterPageChangeEventHandler m_AfterPageChangeDelegate;
    public DDocumentEvents_BeforePageChangeEventHandler m_BeforePageChangeDelegate;
    public DDocumentEvents_CheckEventHandler m_CheckDelegate;
    public DDocumentEvents_CanContinueEventHandler m_CanContinueDelegate;
    public DDocumentEvents_ProgressExEventHandler m_ProgressExDelegate;
    public DDocumentEvents_ProgressEventHandler m_ProgressDelegate;
    /// <summary>
    /// Stays zero until a connection is recorded here; nonzero values come from code outside this
    /// class.
    /// </summary>
    public int m_dwCookie;

    public void WorkflowError(RendaVan.Document A_1, int A_2, RendaVan.WFSEVERITY A_3, string A_4, string A_5, string A_6)
    {
      if (m_WorkflowErrorDelegate != null)
      {
        m_WorkflowErrorDelegate(A_1, A_2, A_3, A_4, A_5, A_6);
        return;
      }
    }

    public void AfterPageChange(RendaVan.Document A_1, int A_2, int A_3, int A_4)
    {
      if (m_AfterPageChangeDelegate != null)
      {
        m_AfterPageChangeDelegate(A_1, A_2, A_3, A_4);
        return;
      }
    }

    public void BeforePageChange(RendaVan.Document A_1, int A_2, int A_3, int A_4)
    {
      if (m_BeforePageChangeDelegate != null)
      {
        m_BeforePageChangeDelegate(A_1, A_2, A_3, A_4);
        return;
      }
    }

    /// <summary>
    /// A_6 is passed by reference, so the handler's result reaches the caller; with no handler it
    /// goes back unchanged.
    /// </summary>
    public void Check(RendaVan.Document A_1, int A_2, int A_3, int A_4, string A_5, ref RendaVan.tagCHECKWORDRETURNCODE A_6)
    {
      if (m_CheckDelegate != null)
      {
        m_CheckDelegate(A_1, A_2, A_3, A_4, A_5, ref A_6);
        return;
      }
    }

    /// <summary>
    /// With no handler A_3 returns exactly as it arrived, so the caller's own default decides
    /// whether work continues.
    /// </summary>
    public void CanContinue(RendaVan.Document A_1, int A_2, ref bool A_3)
    {
      if (m_CanContinueDelegate != null)
      {
        m_CanContinueDelegate(A_1, A_2, ref A_3);
        return;
      }
    }

    public void ProgressEx(RendaVan.Document A_1, int A_2, int A_3, int A_4, RendaVan.WFSTEP_TYPE A_5, string A_6, int A_7, ref bool A_8)
    {
      if (m_ProgressExDelegate != null)
      {
        m_ProgressExDelegate(A_1, A_2, A_3, A_4, A_5, A_6, A_7, ref A_8);
        return;
      }
    }

    public void Progress(RendaVan.Document A_1, int A_2, int A_3, ref bool A_4)
    {
      if (m_ProgressDelegate != null)
      {
        m_ProgressDelegate(A_1, A_2, A_3, ref A_4);
        return;
      }
    }

    /// <summary>
    /// Internal so only this assembly creates sinks; every handler starts null, meaning all events
    /// are ignored.
    /// </summary>
    internal DDocumentEvents_SinkHelper()
    {
      m_dwCookie = 0;
      m_WorkflowErrorDelegate = null;
      m_AfterPageChangeDelegate = null;
      m_BeforePageChangeDelegate = null;
      m_CheckDelegate = null;
      m_CanContinueDelegate = null;
      m_ProgressExDelegate = null;
      m_ProgressDelegate = null;
    }
  }
}
