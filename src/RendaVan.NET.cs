/*
 * Adapts three COM event interfaces, for documents, scanners and the engine, to .NET delegates.
 * Each helper implements its interface method by method, and each method checks one public
 * delegate field and, when it is set, calls it with the same arguments. When a field is null the
 * event is dropped and any by-reference argument keeps the caller's value. The internal
 * constructors start every delegate as null and the cookie at zero, so events that arrive before
 * code in this assembly fills a field are ignored.
 */
using System.Runtime.InteropServices;

namespace RendaVan
{
    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, so COM callers reach this
    /// object only through IDocumentEvents.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IDocumentEvents_SinkHelper : IDocumentEvents
    {
        public void WorkflowError(Document Document, int EventID, WFSEVERITY Severity, string Step, string Object, string Description)
        {
            if (m_WorkflowErrorDelegate != null)
            {
                m_WorkflowErrorDelegate(Document, EventID, Severity, Step, Object, Description);
                return;
            }
        }

        public void AfterPageChange(Document Document, int EventID, int OldPage, int NewPage)
        {
            if (m_AfterPageChangeDelegate != null)
            {
                m_AfterPageChangeDelegate(Document, EventID, OldPage, NewPage);
                return;
            }
        }

        public void BeforePageChange(Document Document, int EventID, int OldPage, int NewPage)
        {
            if (m_BeforePageChangeDelegate != null)
            {
                m_BeforePageChangeDelegate(Document, EventID, OldPage, NewPage);
                return;
            }
        }

        public void Check(Document Document, int EventID, int Page, int Zone, string Word, ref tagCHECKWORDRETURNCODE pOpinion)
        {
            if (m_CheckDelegate != null)
            {
                // The handler may change pOpinion and the changed value goes back to the engine;
                // with no handler attached, pOpinion stays as the engine passed it.
                m_CheckDelegate(Document, EventID, Page, Zone, Word, ref pOpinion);
                return;
            }
        }

        public void CanContinue(Document Document, int EventID, ref bool pContinue)
        {
            if (m_CanContinueDelegate != null)
            {
                // With no handler attached, pContinue is returned unchanged, so the engine's own
                // default decides whether processing continues.
                m_CanContinueDelegate(Document, EventID, ref pContinue);
                return;
            }
        }

        /// <summary>
        /// The handler gets both the step position, StepIndex of StepCount, and StepPercent;
        /// pContinue is passed by reference, so whatever the handler leaves in it is what the
        /// caller reads back.
        /// </summary>
        public void ProgressEx(Document Document, int EventID, int StepCount, int StepIndex, WFSTEP_TYPE StepType, string StepID, int StepPercent, ref bool pContinue)
        {
            if (m_ProgressExDelegate != null)
            {
                m_ProgressExDelegate(Document, EventID, StepCount, StepIndex, StepType, StepID, StepPercent, ref pContinue);
                return;
            }
        }

        public void Progress(Document Document, int EventID, int Percent, ref bool Continue)
        {
            if (m_ProgressDelegate != null)
            {
                m_ProgressDelegate(Document, EventID, Percent, ref Continue);
                return;
            }
        }

        internal IDocumentEvents_SinkHelper()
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

        /// <summary>
        /// Each field holds one delegate reference, and assigning replaces the previous handler. A
        /// combined multicast delegate runs every handler in order, and with ref arguments such as
        /// pOpinion or pContinue each handler sees the value left by the one before.
        /// </summary>
        public IDocumentEvents_WorkflowErrorEventHandler m_WorkflowErrorDelegate;

        public IDocumentEvents_AfterPageChangeEventHandler m_AfterPageChangeDelegate;

        public IDocumentEvents_BeforePageChangeEventHandler m_BeforePageChangeDelegate;

        public IDocumentEvents_CheckEventHandler m_CheckDelegate;

        public IDocumentEvents_CanContinueEventHandler m_CanContinueDelegate;

        public IDocumentEvents_ProgressExEventHandler m_ProgressExDelegate;

        public IDocumentEvents_ProgressEventHandler m_ProgressDelegate;

        /// <summary>
        /// Set to zero in the constructor; nothing in this class reads or changes it afterwards.
        /// </summary>
        public int m_dwCookie;
    }

    /// <summary>
    /// Same COM exposure as the document sink, here through DScannerEvents only.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class DScannerEvents_SinkHelper : DScannerEvents
    {
        public void ScanProgress(Scanner Scanner, int EventID, int Percent, ref bool Continue)
        {
            if (m_ScanProgressDelegate != null)
            {
                // Continue arrives by reference but goes to the handler as out, so the handler
                // cannot read the scanner's incoming value and must assign one before returning;
                // that assignment is what the scanner gets back.
                m_ScanProgressDelegate(Scanner, EventID, Percent, out Continue);
                return;
            }
        }

        public void ScanContinue(Scanner Scanner, int EventID, ref bool Continue)
        {
            if (m_ScanContinueDelegate != null)
            {
                // Same out rule as ScanProgress: the handler must set Continue and never sees the
                // value the scanner passed in.
                m_ScanContinueDelegate(Scanner, EventID, out Continue);
                return;
            }
        }

        public void ScanFinished(Scanner Scanner, int EventID, int ErrorCode)
        {
            if (m_ScanFinishedDelegate != null)
            {
                // ErrorCode is forwarded as a raw integer with no check or mapping here.
                m_ScanFinishedDelegate(Scanner, EventID, ErrorCode);
                return;
            }
        }

        public void ScanInitFinished(Scanner Scanner, int EventID, int ErrorCode)
        {
            if (m_ScanInitFinishedDelegate != null)
            {
                m_ScanInitFinishedDelegate(Scanner, EventID, ErrorCode);
                return;
            }
        }

        internal DScannerEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_ScanProgressDelegate = null;
            m_ScanContinueDelegate = null;
            m_ScanFinishedDelegate = null;
            m_ScanInitFinishedDelegate = null;
        }

        public DScannerEvents_ScanProgressEventHandler m_ScanProgressDelegate;

        public DScannerEvents_ScanContinueEventHandler m_ScanContinueDelegate;

        public DScannerEvents_ScanFinishedEventHandler m_ScanFinishedDelegate;

        public DScannerEvents_ScanInitFinishedEventHandler m_ScanInitFinishedDelegate;

        /// <summary>
        /// Like the document sink's cookie, only set to zero in the constructor.
        /// </summary>
        public int m_dwCookie;
    }

    [ClassInterface(ClassInterfaceType.None)]
    public sealed class DEngineEvents_SinkHelper : DEngineEvents
    {
        /// <summary>
        /// The parameters HELPCALLER and HELPTYPE share their enum types' names; inside this method
        /// those names refer to the parameter values passed on.
        /// </summary>
        public void Help(HELPCALLER HELPCALLER, int HandleCaller, HELPTYPE HELPTYPE, int HelpItem)
        {
            if (m_HelpDelegate != null)
            {
                m_HelpDelegate(HELPCALLER, HandleCaller, HELPTYPE, HelpItem);
                return;
            }
        }

        public void ModuleStateChange(string Path, string Module, MODULESTATUS Status)
        {
            if (m_ModuleStateChangeDelegate != null)
            {
                // Nothing flows back to the engine from this event; the handler only receives
                // Path, Module and Status.
                m_ModuleStateChangeDelegate(Path, Module, Status);
                return;
            }
        }

        internal DEngineEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_HelpDelegate = null;
            m_ModuleStateChangeDelegate = null;
        }

        public DEngineEvents_HelpEventHandler m_HelpDelegate;

        public DEngineEvents_ModuleStateChangeEventHandler m_ModuleStateChangeDelegate;

        public int m_dwCookie;
    }
}
