/*
 * Forwards each document event received through the DDocumentEvents interface to the public
 * delegate field for that event, calling it with the same arguments, and does nothing when that
 * field is null. Code that wants an event assigns the field, and a new assignment replaces the
 * handler held there. The ref parameters of Check, CanContinue, ProgressEx and Progress pass the
 * caller's variable straight to the handler, so any value the handler writes goes back to whoever
 * raised the event.
 */
using System;
using System.Runtime.InteropServices;

namespace RendaVan
{
  /// <summary>
  /// ClassInterfaceType.None generates no class interface for COM, so COM callers reach this object
  /// only through DDocumentEvents.
  /// </summary>
  [ClassInterface(ClassInterfaceType.None)]
  public sealed class DDocumentEvents_SinkHelper : DDocumentEvents
  {
    /// <summary>
    /// A null field means its event is ignored; each event method reads only its own field.
    /// </summary>
    public DDocumentEvents_WorkflowErrorEventHandler m_WorkflowErrorDelegate;
    public DDocumentEvents_AfterPageChangeEventHandler m_AfterPageChangeDelegate;
    public DDocumentEvents_BeforePageChangeEventHandler m_BeforePageChangeDelegate;
    public DDocumentEvents_CheckEventHandler m_CheckDelegate;
    public DDocumentEvents_CanContinueEventHandler m_CanContinueDelegate;
    public DDocumentEvents_ProgressExEventHandler m_ProgressExDelegate;
    public DDocumentEvents_ProgressEventHandler m_ProgressDelegate;
    /// <summary>
    /// Set to zero by the constructor; no method in this class reads or changes it.
    /// </summary>
    public int m_dwCookie;

    public void WorkflowError(RendaVan.Document Document, int EventID, RendaVan.WFSEVERITY Severity, string Step, string Object, string Description)
    {
      if (m_WorkflowErrorDelegate != null)
      {
        m_WorkflowErrorDelegate(Document, EventID, Severity, Step, Object, Description);
        return;
      }
    }

    public void AfterPageChange(RendaVan.Document Document, int EventID, int OldPage, int NewPage)
    {
      if (m_AfterPageChangeDelegate != null)
      {
        m_AfterPageChangeDelegate(Document, EventID, OldPage, NewPage);
        return;
      }
    }

    public void BeforePageChange(RendaVan.Document Document, int EventID, int OldPage, int NewPage)
    {
      if (m_BeforePageChangeDelegate != null)
      {
        m_BeforePageChangeDelegate(Document, EventID, OldPage, NewPage);
        return;
      }
    }

    /// <summary>
    /// Opinion is passed by reference, so the handler's result reaches the caller; with no handler
    /// it goes back unchanged.
    /// </summary>
    public void Check(RendaVan.Document Document, int EventID, int Page, int Zone, string Word, ref RendaVan.tagCHECKWORDRETURNCODE Opinion)
    {
      if (m_CheckDelegate != null)
      {
        m_CheckDelegate(Document, EventID, Page, Zone, Word, ref Opinion);
        return;
      }
    }

    /// <summary>
    /// With no handler Continue returns exactly as it arrived, so the caller's own default decides
    /// whether work continues.
    /// </summary>
    public void CanContinue(RendaVan.Document Document, int EventID, ref bool Continue)
    {
      if (m_CanContinueDelegate != null)
      {
        m_CanContinueDelegate(Document, EventID, ref Continue);
        return;
      }
    }

    /// <summary>
    /// As in CanContinue, a handler that writes Continue changes the caller's variable, while
    /// StepCount, StepIndex and the other value arguments go through as copies.
    /// </summary>
    public void ProgressEx(RendaVan.Document Document, int EventID, int StepCount, int StepIndex, RendaVan.WFSTEP_TYPE StepType, string StepID, int StepProgress, ref bool Continue)
    {
      if (m_ProgressExDelegate != null)
      {
        m_ProgressExDelegate(Document, EventID, StepCount, StepIndex, StepType, StepID, StepProgress, ref Continue);
        return;
      }
    }

    public void Progress(RendaVan.Document Document, int EventID, int Progress, ref bool Continue)
    {
      if (m_ProgressDelegate != null)
      {
        m_ProgressDelegate(Document, EventID, Progress, ref Continue);
        return;
      }
    }

    /// <summary>
    /// Internal, so only this assembly creates instances; all handlers start null, so every event
    /// is a no-op until a field is assigned.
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
