namespace RendaVan
{
    using System.Runtime.InteropServices;

    // The event interfaces of the engine's event sources. Each event is an add_/remove_ pair, as its
    // provider implements it; ComEventInterface names the source interface and the provider that
    // advises a sink helper on the source's connection point for each handler added.

    [ComEventInterface(typeof(DEngineEvents), typeof(DEngineEvents_EventProvider))]
    [ComVisible(false)]
    public interface DEngineEvents_Event
    {
        void add_Help(DEngineEvents_HelpEventHandler A_1);
        void remove_Help(DEngineEvents_HelpEventHandler A_1);
        void add_ModuleStateChange(DEngineEvents_ModuleStateChangeEventHandler A_1);
        void remove_ModuleStateChange(DEngineEvents_ModuleStateChangeEventHandler A_1);
    }

    [ComEventInterface(typeof(IEngineEvents), typeof(IEngineEvents_EventProvider))]
    [ComVisible(false)]
    public interface IEngineEvents_Event
    {
        void add_Help(IEngineEvents_HelpEventHandler A_1);
        void remove_Help(IEngineEvents_HelpEventHandler A_1);
        void add_ModuleStateChange(IEngineEvents_ModuleStateChangeEventHandler A_1);
        void remove_ModuleStateChange(IEngineEvents_ModuleStateChangeEventHandler A_1);
    }

    [ComEventInterface(typeof(DDocumentEvents), typeof(DDocumentEvents_EventProvider))]
    [ComVisible(false)]
    public interface DDocumentEvents_Event
    {
        void add_Progress(DDocumentEvents_ProgressEventHandler A_1);
        void remove_Progress(DDocumentEvents_ProgressEventHandler A_1);
        void add_ProgressEx(DDocumentEvents_ProgressExEventHandler A_1);
        void remove_ProgressEx(DDocumentEvents_ProgressExEventHandler A_1);
        void add_CanContinue(DDocumentEvents_CanContinueEventHandler A_1);
        void remove_CanContinue(DDocumentEvents_CanContinueEventHandler A_1);
        void add_Check(DDocumentEvents_CheckEventHandler A_1);
        void remove_Check(DDocumentEvents_CheckEventHandler A_1);
        void add_BeforePageChange(DDocumentEvents_BeforePageChangeEventHandler A_1);
        void remove_BeforePageChange(DDocumentEvents_BeforePageChangeEventHandler A_1);
        void add_AfterPageChange(DDocumentEvents_AfterPageChangeEventHandler A_1);
        void remove_AfterPageChange(DDocumentEvents_AfterPageChangeEventHandler A_1);
        void add_WorkflowError(DDocumentEvents_WorkflowErrorEventHandler A_1);
        void remove_WorkflowError(DDocumentEvents_WorkflowErrorEventHandler A_1);
    }

    [ComEventInterface(typeof(IDocumentEvents), typeof(IDocumentEvents_EventProvider))]
    [ComVisible(false)]
    public interface IDocumentEvents_Event
    {
        void add_Progress(IDocumentEvents_ProgressEventHandler A_1);
        void remove_Progress(IDocumentEvents_ProgressEventHandler A_1);
        void add_ProgressEx(IDocumentEvents_ProgressExEventHandler A_1);
        void remove_ProgressEx(IDocumentEvents_ProgressExEventHandler A_1);
        void add_CanContinue(IDocumentEvents_CanContinueEventHandler A_1);
        void remove_CanContinue(IDocumentEvents_CanContinueEventHandler A_1);
        void add_Check(IDocumentEvents_CheckEventHandler A_1);
        void remove_Check(IDocumentEvents_CheckEventHandler A_1);
        void add_BeforePageChange(IDocumentEvents_BeforePageChangeEventHandler A_1);
        void remove_BeforePageChange(IDocumentEvents_BeforePageChangeEventHandler A_1);
        void add_AfterPageChange(IDocumentEvents_AfterPageChangeEventHandler A_1);
        void remove_AfterPageChange(IDocumentEvents_AfterPageChangeEventHandler A_1);
        void add_WorkflowError(IDocumentEvents_WorkflowErrorEventHandler A_1);
        void remove_WorkflowError(IDocumentEvents_WorkflowErrorEventHandler A_1);
    }

    [ComEventInterface(typeof(DScannerEvents), typeof(DScannerEvents_EventProvider))]
    [ComVisible(false)]
    public interface DScannerEvents_Event
    {
        void add_ScanInitFinished(DScannerEvents_ScanInitFinishedEventHandler A_1);
        void remove_ScanInitFinished(DScannerEvents_ScanInitFinishedEventHandler A_1);
        void add_ScanFinished(DScannerEvents_ScanFinishedEventHandler A_1);
        void remove_ScanFinished(DScannerEvents_ScanFinishedEventHandler A_1);
        void add_ScanContinue(DScannerEvents_ScanContinueEventHandler A_1);
        void remove_ScanContinue(DScannerEvents_ScanContinueEventHandler A_1);
        void add_ScanProgress(DScannerEvents_ScanProgressEventHandler A_1);
        void remove_ScanProgress(DScannerEvents_ScanProgressEventHandler A_1);
    }

    [ComEventInterface(typeof(IScannerEvents), typeof(IScannerEvents_EventProvider))]
    [ComVisible(false)]
    public interface IScannerEvents_Event
    {
        void add_ScanInitFinished(IScannerEvents_ScanInitFinishedEventHandler A_1);
        void remove_ScanInitFinished(IScannerEvents_ScanInitFinishedEventHandler A_1);
        void add_ScanFinished(IScannerEvents_ScanFinishedEventHandler A_1);
        void remove_ScanFinished(IScannerEvents_ScanFinishedEventHandler A_1);
        void add_ScanContinue(IScannerEvents_ScanContinueEventHandler A_1);
        void remove_ScanContinue(IScannerEvents_ScanContinueEventHandler A_1);
        void add_ScanProgress(IScannerEvents_ScanProgressEventHandler A_1);
        void remove_ScanProgress(IScannerEvents_ScanProgressEventHandler A_1);
    }
}
