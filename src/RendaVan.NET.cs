using System.Runtime.InteropServices;

namespace RendaVan
{
    /// <summary>
    /// Receives the engine's document events and forwards each to the matching delegate field; an
    /// event whose field is null is dropped, and any ref argument goes back unchanged.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IDocumentEvents_SinkHelper : IDocumentEvents
    {
        public void WorkflowError(Document A_1, int A_2, WFSEVERITY A_3, string A_4, string A_5, string A_6)
        {
            if (m_WorkflowErrorDelegate != null)
            {
                m_WorkflowErrorDelegate(A_1, A_2, A_3, A_4, A_5, A_6);
                return;
            }
        }

        public void AfterPageChange(Document A_1, int A_2, int A_3, int A_4)
        {
            if (m_AfterPageChangeDelegate != null)
            {
                m_AfterPageChangeDelegate(A_1, A_2, A_3, A_4);
                return;
            }
        }

        public void BeforePageChange(Document A_1, int A_2, int A_3, int A_4)
        {
            if (m_BeforePageChangeDelegate != null)
            {
                m_BeforePageChangeDelegate(A_1, A_2, A_3, A_4);
                return;
            }
        }

        public void Check(Document A_1, int A_2, int A_3, int A_4, string A_5, ref tagCHECKWORDRETURNCODE A_6)
        {
            if (m_CheckDelegate != null)
            {
                // The handler may change A_6 and the changed value goes back to the engine; with
                // no handler attached, A_6 stays as the engine passed it.
                m_CheckDelegate(A_1, A_2, A_3, A_4, A_5, ref A_6);
                return;
            }
        }

        public void CanContinue(Document A_1, int A_2, ref bool A_3)
        {
            if (m_CanContinueDelegate != null)
            {
                // With no handler attached, A_3 is returned unchanged, so the engine's own default
                // decides whether processing continues.
                m_CanContinueDelegate(A_1, A_2, ref A_3);
                return;
            }
        }

        public void ProgressEx(Document A_1, int A_2, int A_3, int A_4, WFSTEP_TYPE A_5, string A_6, int A_7, ref bool A_8)
        {
            if (m_ProgressExDelegate != null)
            {
                m_ProgressExDelegate(A_1, A_2, A_3, A_4, A_5, A_6, A_7, ref A_8);
                return;
            }
        }

        public void Progress(Document A_1, int A_2, int A_3, ref bool A_4)
        {
            if (m_ProgressDelegate != null)
            {
                m_ProgressDelegate(A_1, A_2, A_3, ref A_4);
                return;
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly can create the sink; every delegate starts null,
        /// so nothing is forwarded until a handler is assigned.
        /// </summary>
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

        public IDocumentEvents_WorkflowErrorEventHandler m_WorkflowErrorDelegate;

        public IDocumentEvents_AfterPageChangeEventHandler m_AfterPageChangeDelegate;

        public IDocumentEvents_BeforePageChangeEventHandler m_BeforePageChangeDelegate;

        public IDocumentEvents_CheckEventHandler m_CheckDelegate;

        public IDocumentEvents_CanContinueEventHandler m_CanContinueDelegate;

        public IDocumentEvents_ProgressExEventHandler m_ProgressExDelegate;

        public IDocumentEvents_ProgressEventHandler m_ProgressDelegate;

        /// <summary>
        /// Starts at 0 and is not set by any code in this class.
        /// </summary>
        public int m_dwCookie;
    }

    /// <summary>
    /// Forwards scanner events to the attached delegates; an event with no handler attached is
    /// ignored.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class DScannerEvents_SinkHelper : DScannerEvents
    {
        public void ScanProgress(Scanner A_1, int A_2, int A_3, ref bool A_4)
        {
            if (m_ScanProgressDelegate != null)
            {
                // The event interface passes this flag by ref but the handler delegate takes it as
                // out, so the handler must assign it and whatever the engine passed in is not seen
                // by the handler; the assigned value goes back to the engine.
                m_ScanProgressDelegate(A_1, A_2, A_3, out A_4);
                return;
            }
        }

        public void ScanContinue(Scanner A_1, int A_2, ref bool A_3)
        {
            if (m_ScanContinueDelegate != null)
            {
                // As with ScanProgress, the ref flag is handed to an out parameter, so the handler
                // has to set it and cannot read the value the engine supplied.
                m_ScanContinueDelegate(A_1, A_2, out A_3);
                return;
            }
        }

        public void ScanFinished(Scanner A_1, int A_2, int A_3)
        {
            if (m_ScanFinishedDelegate != null)
            {
                m_ScanFinishedDelegate(A_1, A_2, A_3);
                return;
            }
        }

        public void ScanInitFinished(Scanner A_1, int A_2, int A_3)
        {
            if (m_ScanInitFinishedDelegate != null)
            {
                m_ScanInitFinishedDelegate(A_1, A_2, A_3);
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

        public int m_dwCookie;
    }

    /// <summary>
    /// Forwards engine help and module state events to the attached delegates, doing nothing when a
    /// field is null.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class DEngineEvents_SinkHelper : DEngineEvents
    {
        public void Help(HELPCALLER A_1, int A_2, HELPTYPE A_3, int A_4)
        {
            if (m_HelpDelegate != null)
            {
                m_HelpDelegate(A_1, A_2, A_3, A_4);
                return;
            }
        }

        public void ModuleStateChange(string A_1, string A_2, MODULESTATUS A_3)
        {
            if (m_ModuleStateChangeDelegate != null)
            {
                m_ModuleStateChangeDelegate(A_1, A_2, A_3);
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
