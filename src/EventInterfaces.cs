/*
 * Declares the managed event interfaces of the engine, document and scanner event sources, two per
 * source. The D- and I- interfaces of a source carry the same events, but each is tied to its own
 * source interface, delegate types and provider. The events are add_/remove_ methods rather than
 * C# events, so callers call them by name, as Program.cs does with add_ModuleStateChange, and +=
 * is not available. ComVisible(false) keeps them out of what COM sees, so they serve managed
 * callers only.
 */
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
        /// <summary>
        /// Help is raised by EngineStandIn.RaiseHelp, which passes the caller, its handle, the help
        /// type and the item on unchanged.
        /// </summary>
        void add_Help(DEngineEvents_HelpEventHandler handler);
        void remove_Help(DEngineEvents_HelpEventHandler handler);
        /// <summary>
        /// EngineStandIn raises ModuleStateChange from Init, passing the directory and file name of
        /// its own assembly and MODULE_START.
        /// </summary>
        void add_ModuleStateChange(DEngineEvents_ModuleStateChangeEventHandler handler);
        void remove_ModuleStateChange(DEngineEvents_ModuleStateChangeEventHandler handler);
    }

    /// <summary>
    /// EngineStandIn raises each engine event on both DEngineEvents and IEngineEvents, so a handler
    /// added through both interfaces runs twice per event.
    /// </summary>
    [ComEventInterface(typeof(IEngineEvents), typeof(IEngineEvents_EventProvider))]
    [ComVisible(false)]
    public interface IEngineEvents_Event
    {
        void add_Help(IEngineEvents_HelpEventHandler handler);
        void remove_Help(IEngineEvents_HelpEventHandler handler);
        void add_ModuleStateChange(IEngineEvents_ModuleStateChangeEventHandler handler);
        void remove_ModuleStateChange(IEngineEvents_ModuleStateChangeEventHandler handler);
    }

    /// <summary>
    /// Seven events, each with a delegate type of its own; an IDocumentEvents_ delegate will not
    /// type-check here.
    /// </summary>
    [ComEventInterface(typeof(DDocumentEvents), typeof(DDocumentEvents_EventProvider))]
    [ComVisible(false)]
    public interface DDocumentEvents_Event
    {
        /// <summary>
        /// Progress and ProgressEx are separate events with separate delegate types; adding a
        /// handler to one does not subscribe it to the other.
        /// </summary>
        void add_Progress(DDocumentEvents_ProgressEventHandler handler);
        void remove_Progress(DDocumentEvents_ProgressEventHandler handler);
        void add_ProgressEx(DDocumentEvents_ProgressExEventHandler handler);
        void remove_ProgressEx(DDocumentEvents_ProgressExEventHandler handler);
        void add_CanContinue(DDocumentEvents_CanContinueEventHandler handler);
        void remove_CanContinue(DDocumentEvents_CanContinueEventHandler handler);
        void add_Check(DDocumentEvents_CheckEventHandler handler);
        void remove_Check(DDocumentEvents_CheckEventHandler handler);
        void add_BeforePageChange(DDocumentEvents_BeforePageChangeEventHandler handler);
        void remove_BeforePageChange(DDocumentEvents_BeforePageChangeEventHandler handler);
        void add_AfterPageChange(DDocumentEvents_AfterPageChangeEventHandler handler);
        void remove_AfterPageChange(DDocumentEvents_AfterPageChangeEventHandler handler);
        void add_WorkflowError(DDocumentEvents_WorkflowErrorEventHandler handler);
        void remove_WorkflowError(DDocumentEvents_WorkflowErrorEventHandler handler);
    }

    /// <summary>
    /// Same events as DDocumentEvents_Event, bound to IDocumentEvents and its provider.
    /// </summary>
    [ComEventInterface(typeof(IDocumentEvents), typeof(IDocumentEvents_EventProvider))]
    [ComVisible(false)]
    public interface IDocumentEvents_Event
    {
        void add_Progress(IDocumentEvents_ProgressEventHandler handler);
        void remove_Progress(IDocumentEvents_ProgressEventHandler handler);
        void add_ProgressEx(IDocumentEvents_ProgressExEventHandler handler);
        void remove_ProgressEx(IDocumentEvents_ProgressExEventHandler handler);
        void add_CanContinue(IDocumentEvents_CanContinueEventHandler handler);
        void remove_CanContinue(IDocumentEvents_CanContinueEventHandler handler);
        void add_Check(IDocumentEvents_CheckEventHandler handler);
        void remove_Check(IDocumentEvents_CheckEventHandler handler);
        void add_BeforePageChange(IDocumentEvents_BeforePageChangeEventHandler handler);
        void remove_BeforePageChange(IDocumentEvents_BeforePageChangeEventHandler handler);
        void add_AfterPageChange(IDocumentEvents_AfterPageChangeEventHandler handler);
        void remove_AfterPageChange(IDocumentEvents_AfterPageChangeEventHandler handler);
        void add_WorkflowError(IDocumentEvents_WorkflowErrorEventHandler handler);
        void remove_WorkflowError(IDocumentEvents_WorkflowErrorEventHandler handler);
    }

    /// <summary>
    /// Four scanner events, whose pairs go to DScannerEvents_EventProvider as ComEventInterface
    /// names it.
    /// </summary>
    [ComEventInterface(typeof(DScannerEvents), typeof(DScannerEvents_EventProvider))]
    [ComVisible(false)]
    public interface DScannerEvents_Event
    {
        void add_ScanInitFinished(DScannerEvents_ScanInitFinishedEventHandler handler);
        void remove_ScanInitFinished(DScannerEvents_ScanInitFinishedEventHandler handler);
        void add_ScanFinished(DScannerEvents_ScanFinishedEventHandler handler);
        void remove_ScanFinished(DScannerEvents_ScanFinishedEventHandler handler);
        void add_ScanContinue(DScannerEvents_ScanContinueEventHandler handler);
        void remove_ScanContinue(DScannerEvents_ScanContinueEventHandler handler);
        void add_ScanProgress(DScannerEvents_ScanProgressEventHandler handler);
        void remove_ScanProgress(DScannerEvents_ScanProgressEventHandler handler);
    }

    /// <summary>
    /// The I- interface for scanners, with IScannerEvents_ delegate types and its own provider.
    /// </summary>
    [ComEventInterface(typeof(IScannerEvents), typeof(IScannerEvents_EventProvider))]
    [ComVisible(false)]
    public interface IScannerEvents_Event
    {
        void add_ScanInitFinished(IScannerEvents_ScanInitFinishedEventHandler handler);
        void remove_ScanInitFinished(IScannerEvents_ScanInitFinishedEventHandler handler);
        void add_ScanFinished(IScannerEvents_ScanFinishedEventHandler handler);
        void remove_ScanFinished(IScannerEvents_ScanFinishedEventHandler handler);
        void add_ScanContinue(IScannerEvents_ScanContinueEventHandler handler);
        void remove_ScanContinue(IScannerEvents_ScanContinueEventHandler handler);
        void add_ScanProgress(IScannerEvents_ScanProgressEventHandler handler);
        /// <summary>
        /// Each remove_ is the counterpart of its add_; a handler left added stays advised until
        /// the provider's Finalize unadvises every sink.
        /// </summary>
        void remove_ScanProgress(IScannerEvents_ScanProgressEventHandler handler);
    }
}
