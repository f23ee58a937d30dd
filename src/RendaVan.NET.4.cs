/*
 * Connects COM connection-point events from a workflow component to .NET delegates. For each event
 * interface, a sink helper class implements the COM callback interface and passes each callback to
 * one delegate field. For three of these interfaces there is also an event provider. It takes a
 * lock on itself, finds the connection point on a weakly held container the first time a handler
 * is added, advises one new sink for each added handler and stores the cookie that comes back.
 * Removing a handler unadvises the first sink whose matching delegate equals it. When the last
 * sink goes, the provider releases the connection point, so the next add looks it up again.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Threading;

namespace RendaVan
{
    ///<summary>Event binding support for connectionpoint IWFProgressEvents</summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IWFProgressEvents_SinkHelper : IWFProgressEvents
    {
        /// <summary>
        /// Handler called by Progress. It stays null until add_Progress assigns it after the sink
        /// has been advised, so a callback that arrives before then does nothing.
        /// </summary>
        public IWFProgressEvents_ProgressEventHandler m_ProgressDelegate;
        /// <summary>
        /// Cookie returned by IConnectionPoint.Advise for this sink. The provider passes it to
        /// Unadvise to detach exactly this sink. It is 0 until the sink has been advised.
        /// </summary>
        public int            m_dwCookie;
        /// <summary>
        /// COM callback: passes handler and progress unchanged to the delegate, or does nothing
        /// when no delegate is set.
        /// </summary>
        public void Progress(WFHandler handler, int progress)
        {
            if (m_ProgressDelegate != null)
            {
                m_ProgressDelegate(handler, progress);
                return;
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly creates sinks. A sink starts with no cookie and
        /// no delegate; add_Progress fills in both.
        /// </summary>
        internal IWFProgressEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_ProgressDelegate = null;
        }
    }

    ///<summary>Event binding support for connectionpoint IWFProgressEvents</summary>
    internal sealed partial class IWFProgressEvents_EventProvider : IWFProgressEvents_Event, IDisposable
    {
        /// <summary>
        /// Held weakly so the provider does not keep the COM container alive. Only Init reads the
        /// target, so the container must still be reachable when the first handler is added.
        /// </summary>
        private  System.WeakReference              m_wkConnectionPointContainer;
        /// <summary>
        /// One advised sink for each added handler. The list is null before the first add and again
        /// after the last remove.
        /// </summary>
        private  ArrayList                  m_aEventSinkHelpers;
        /// <summary>
        /// Null means "not initialised": add_Progress calls Init when it sees null, and remove sets
        /// it back to null after the last sink.
        /// </summary>
        private  System.Runtime.InteropServices.ComTypes.IConnectionPoint          m_ConnectionPoint; 

        /// <summary>
        /// Looks up the connection point for the event interface given by the GUID below, then
        /// starts an empty sink list. Only add_Progress calls this, with the lock held. If the
        /// container has been collected, Target is null and the call through it throws a
        /// NullReferenceException.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp = null;
            // Interface ID for FindConnectionPoint, built from the 16-byte array form that the
            // Guid(byte[]) constructor requires.
            Guid tmp_guid = new Guid(new Byte[]{ 213, 189, 247, 24, 36, 250, 84, 73, 134, 25, 48, 43, 145, 29, 170, 226 });
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref tmp_guid, 
                                                                                      out tmp); 
            // This runs only after FindConnectionPoint returns. If the lookup throws, the field
            // stays null and the next add tries again.
            m_ConnectionPoint = tmp; 
            // Creates a fresh list. This happens only while the connection point is null, which
            // after a remove is also when the list was set to null.
            m_aEventSinkHelpers = new ArrayList(); 
        }

        /// <summary>
        /// Event add accessor. Every call advises a separate sink, so adding the same delegate
        /// twice creates two sinks and two callbacks for each event.
        /// </summary>
        public  void add_Progress(IWFProgressEvents_ProgressEventHandler value) 
        {
            // Locks on the provider itself so that Init, Advise and list changes from concurrent
            // add and remove calls do not interleave. The finally block releases the lock even
            // when Init or Advise throws.
            Monitor.Enter(this);
            try 
            {
                // True for the first handler, or the first one after the last handler was removed:
                // the connection point must be looked up again.
                if (m_ConnectionPoint == null) 
                {
                    Init(); 
                }
            
                IWFProgressEvents_SinkHelper tmp_EventSink = new IWFProgressEvents_SinkHelper(); 
                int tmp_Cookie = 0;
                // The cast passes the sink as its COM callback interface. If Advise throws, the
                // sink is never added to the list and no cookie is kept.
                m_ConnectionPoint.Advise((IWFProgressEvents)tmp_EventSink, out tmp_Cookie); 
                tmp_EventSink.m_dwCookie = tmp_Cookie;
            
                // The delegate is set after Advise, so an event raised in between reaches a sink
                // whose delegate is still null and is ignored.
                tmp_EventSink.m_ProgressDelegate = value;
                // A sink is listed only after Advise succeeds, so every listed sink holds a valid
                // cookie.
                m_aEventSinkHelpers.Add(tmp_EventSink);
            } finally 
            {
                Monitor.Exit(this);
            } 
        } 
        /// <summary>
        /// Event remove accessor. It detaches only the first sink whose delegate equals value, so a
        /// delegate added twice must be removed twice. A delegate that is not found, or null,
        /// leaves everything unchanged.
        /// </summary>
        public void remove_Progress(IWFProgressEvents_ProgressEventHandler value) 
        { 
            Monitor.Enter(this); 
            try 
            {
                // The list is null before any add and after the last sink is removed; in both
                // cases there is nothing to do.
                if (m_aEventSinkHelpers != null) 
                {
                    // The count is read before RemoveAt. The break straight after a removal stops
                    // the loop from indexing into the shorter list.
                    int tmp_count = m_aEventSinkHelpers.Count; 
                    for (int i = 0; i < tmp_count; i ++) 
                    {
                        IWFProgressEvents_SinkHelper tmp_EventSinkHelper = (IWFProgressEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Delegate.Equals compares target and method, so a separate delegate
                        // instance wrapping the same method on the same object still matches.
                        if(tmp_EventSinkHelper.m_ProgressDelegate != null && tmp_EventSinkHelper.m_ProgressDelegate.Equals(value))
                        {
                            // The sink leaves the list before Unadvise runs, so if Unadvise
                            // throws, the sink is already gone from the list.
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmp_EventSinkHelper.m_dwCookie);
                            // tmp_count is the size before removal, so a value of 1 means the list
                            // has just become empty. Example: with two sinks, the first remove
                            // keeps the connection point; the second sees tmp_count 1 and releases
                            // it.
                            if (tmp_count <= 1)
                            {
                                // Releases the runtime wrapper's reference to the connection
                                // point. Setting both fields to null makes the next add call Init
                                // again.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            } finally 
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The container is cast here, so an object that does not implement
        /// IConnectionPointContainer throws InvalidCastException now rather than at the first add.
        /// No connection point is looked up until a handler is added.
        /// </summary>
        public IWFProgressEvents_EventProvider(Object pContainer)
        {
            m_wkConnectionPointContainer = new WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)pContainer);

        }

        /// <summary>
        /// Calls Finalize directly, then GC.SuppressFinalize so the runtime does not finalize this
        /// object again later.
        /// </summary>
        public void Dispose() 
        {
            Finalize();
            GC.SuppressFinalize(this);
        }

    }

    ///<summary>Event binding support for connectionpoint IWFStepProgressEvents</summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IWFStepProgressEvents_SinkHelper : IWFStepProgressEvents
    {
        /// <summary>
        /// Target for StepProgress callbacks; only add_StepProgress sets it.
        /// </summary>
        public IWFStepProgressEvents_StepProgressEventHandler m_StepProgressDelegate;
        /// <summary>
        /// Target for StepStateChanged callbacks; only add_StepStateChanged sets it. Each add
        /// creates its own sink, so a provider-made sink has at most one of these two delegates
        /// set.
        /// </summary>
        public IWFStepProgressEvents_StepStateChangedEventHandler m_StepStateChangedDelegate;
        /// <summary>
        /// Cookie from Advise that Unadvise needs to detach this sink; 0 until the sink has been
        /// advised.
        /// </summary>
        public int            m_dwCookie;
        /// <summary>
        /// Every sink is advised on the same connection point, so this can also arrive on a sink
        /// made for StepStateChanged. That sink's delegate here is null, so the call is ignored.
        /// </summary>
        public void StepProgress(WFHandler handler, int step, int progress)
        {
            if (m_StepProgressDelegate != null)
            {
                m_StepProgressDelegate(handler, step, progress);
                return;
            }
        }

        /// <summary>
        /// Passes the step index and its new execution state on. Sinks made for StepProgress have
        /// this delegate null and do nothing.
        /// </summary>
        public void StepStateChanged(WFHandler handler, int step, WFEXEC_STATE state)
        {
            if (m_StepStateChangedDelegate != null)
            {
                m_StepStateChangedDelegate(handler, step, state);
                return;
            }
        }

        /// <summary>
        /// Both delegates start null; the provider sets exactly one of them after advising the
        /// sink.
        /// </summary>
        internal IWFStepProgressEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_StepProgressDelegate = null;
            m_StepStateChangedDelegate = null;
        }
    }

    ///<summary>Event binding support for connectionpoint IWFStepProgressEvents</summary>
    internal sealed partial class IWFStepProgressEvents_EventProvider : IWFStepProgressEvents_Event, IDisposable
    {
        /// <summary>
        /// Weak reference to the container, read only in Init, so the container must still be alive
        /// when the first handler of either event is added.
        /// </summary>
        private  System.WeakReference              m_wkConnectionPointContainer;
        /// <summary>
        /// One list holds the sinks for both events, so the connection point stays open while any
        /// StepProgress or StepStateChanged handler remains.
        /// </summary>
        private  ArrayList                  m_aEventSinkHelpers;
        /// <summary>
        /// Shared by both events. Null makes whichever add runs next call Init.
        /// </summary>
        private  System.Runtime.InteropServices.ComTypes.IConnectionPoint          m_ConnectionPoint; 

        /// <summary>
        /// Same on-demand lookup as the other providers, using this interface's GUID. It is called
        /// with the lock held from either add accessor.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp = null;
            // Interface ID of the step-progress event interface in its 16-byte array form.
            Guid tmp_guid = new Guid(new Byte[]{ 126, 58, 14, 136, 8, 188, 104, 65, 189, 126, 52, 0, 42, 217, 183, 208 });
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref tmp_guid, 
                                                                                      out tmp); 
            m_ConnectionPoint = tmp; 
            m_aEventSinkHelpers = new ArrayList(); 
        }

        /// <summary>
        /// Gives the new handler its own advised sink, whose StepStateChanged delegate stays null.
        /// </summary>
        public  void add_StepProgress(IWFStepProgressEvents_StepProgressEventHandler value) 
        {
            // Uses the same lock as the StepStateChanged accessors, because both events share the
            // list and the connection point.
            Monitor.Enter(this);
            try 
            {
                if (m_ConnectionPoint == null) 
                {
                    Init(); 
                }
            
                IWFStepProgressEvents_SinkHelper tmp_EventSink = new IWFStepProgressEvents_SinkHelper(); 
                int tmp_Cookie = 0;
                // If Advise throws, the lock is released and the list is unchanged.
                m_ConnectionPoint.Advise((IWFStepProgressEvents)tmp_EventSink, out tmp_Cookie); 
                tmp_EventSink.m_dwCookie = tmp_Cookie;
            
                // Set after Advise; callbacks that arrive earlier find the delegate null and are
                // ignored.
                tmp_EventSink.m_StepProgressDelegate = value;
                m_aEventSinkHelpers.Add(tmp_EventSink);
            } finally 
            {
                Monitor.Exit(this);
            } 
        } 
        /// <summary>
        /// Matches only on m_StepProgressDelegate, so this never removes a sink registered for
        /// StepStateChanged, even if it wraps the same method.
        /// </summary>
        public void remove_StepProgress(IWFStepProgressEvents_StepProgressEventHandler value) 
        { 
            Monitor.Enter(this); 
            try 
            {
                if (m_aEventSinkHelpers != null) 
                {
                    // Counts the sinks of both events, not only StepProgress sinks.
                    int tmp_count = m_aEventSinkHelpers.Count; 
                    for (int i = 0; i < tmp_count; i ++) 
                    {
                        IWFStepProgressEvents_SinkHelper tmp_EventSinkHelper = (IWFStepProgressEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if(tmp_EventSinkHelper.m_StepProgressDelegate != null && tmp_EventSinkHelper.m_StepProgressDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmp_EventSinkHelper.m_dwCookie);
                            // Because both events are counted, removing the StepProgress handler
                            // with one StepStateChanged handler still attached sees tmp_count 2
                            // and keeps the connection point.
                            if (tmp_count <= 1)
                            {
                                // Reached only when this was the last sink of either kind; the
                                // next add of either event calls Init again.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            } finally 
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Mirrors add_StepProgress, but fills m_StepStateChangedDelegate, so the sink ignores
        /// StepProgress callbacks.
        /// </summary>
        public  void add_StepStateChanged(IWFStepProgressEvents_StepStateChangedEventHandler value) 
        {
            Monitor.Enter(this);
            try 
            {
                if (m_ConnectionPoint == null) 
                {
                    Init(); 
                }
            
                IWFStepProgressEvents_SinkHelper tmp_EventSink = new IWFStepProgressEvents_SinkHelper(); 
                int tmp_Cookie = 0;
                // Each handler gets a distinct cookie, even when the same delegate is added more
                // than once.
                m_ConnectionPoint.Advise((IWFStepProgressEvents)tmp_EventSink, out tmp_Cookie); 
                tmp_EventSink.m_dwCookie = tmp_Cookie;
            
                tmp_EventSink.m_StepStateChangedDelegate = value;
                m_aEventSinkHelpers.Add(tmp_EventSink);
            } finally 
            {
                Monitor.Exit(this);
            } 
        } 
        /// <summary>
        /// Looks only at m_StepStateChangedDelegate and removes just the first matching sink.
        /// </summary>
        public void remove_StepStateChanged(IWFStepProgressEvents_StepStateChangedEventHandler value) 
        { 
            Monitor.Enter(this); 
            try 
            {
                if (m_aEventSinkHelpers != null) 
                {
                    int tmp_count = m_aEventSinkHelpers.Count; 
                    for (int i = 0; i < tmp_count; i ++) 
                    {
                        IWFStepProgressEvents_SinkHelper tmp_EventSinkHelper = (IWFStepProgressEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // StepProgress sinks have this field null and are skipped by the null
                        // check.
                        if(tmp_EventSinkHelper.m_StepStateChangedDelegate != null && tmp_EventSinkHelper.m_StepStateChangedDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmp_EventSinkHelper.m_dwCookie);
                            // As in remove_StepProgress, the size before removal counts both kinds
                            // of sink.
                            if (tmp_count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            } finally 
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Keeps only a weak reference to the cast container. The connection point is looked up on
        /// the first add of either event.
        /// </summary>
        public IWFStepProgressEvents_EventProvider(Object pContainer)
        {
            m_wkConnectionPointContainer = new WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)pContainer);

        }

        /// <summary>
        /// Calls Finalize, then stops the runtime from finalizing this object a second time.
        /// </summary>
        public void Dispose() 
        {
            Finalize();
            GC.SuppressFinalize(this);
        }

    }

    ///<summary>Event binding support for connectionpoint DWFHandlerEvents</summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class DWFHandlerEvents_SinkHelper : DWFHandlerEvents
    {
        /// <summary>
        /// One delegate field for each of the seven callbacks. A provider-made sink has exactly one
        /// of them set, and the other six callbacks on it do nothing.
        /// </summary>
        public DWFHandlerEvents_WorkflowBeginEventHandler m_WorkflowBeginDelegate;
        public DWFHandlerEvents_WorkflowEndEventHandler m_WorkflowEndDelegate;
        public DWFHandlerEvents_WorkflowInfoEventHandler m_WorkflowInfoDelegate;
        public DWFHandlerEvents_EnterInteractiveModeEventHandler m_EnterInteractiveModeDelegate;
        public DWFHandlerEvents_LeaveInteractiveModeEventHandler m_LeaveInteractiveModeDelegate;
        public DWFHandlerEvents_NewWorkflowObjectEventHandler m_NewWorkflowObjectDelegate;
        public DWFHandlerEvents_WorkflowStateChangedEventHandler m_WorkflowStateChangedDelegate;
        /// <summary>
        /// Cookie that Unadvise uses to detach this sink.
        /// </summary>
        public int            m_dwCookie;
        /// <summary>
        /// Passes the workflow handler on; only a sink created by add_WorkflowBegin has a delegate
        /// here.
        /// </summary>
        public void WorkflowBegin(WFHandler handler)
        {
            if (m_WorkflowBeginDelegate != null)
            {
                m_WorkflowBeginDelegate(handler);
                return;
            }
        }

        /// <summary>
        /// Passes the handler on when the workflow ends; ignored on sinks made for other callbacks.
        /// </summary>
        public void WorkflowEnd(WFHandler handler)
        {
            if (m_WorkflowEndDelegate != null)
            {
                m_WorkflowEndDelegate(handler);
                return;
            }
        }

        /// <summary>
        /// Passes the severity and info object through unchanged.
        /// </summary>
        public void WorkflowInfo(WFHandler handler, WFSEVERITY severity, WFInfoTag info)
        {
            if (m_WorkflowInfoDelegate != null)
            {
                m_WorkflowInfoDelegate(handler, severity, info);
                return;
            }
        }

        /// <summary>
        /// Passes value through as received; the COM source decides what it means.
        /// </summary>
        public void EnterInteractiveMode(WFHandler handler, int value)
        {
            if (m_EnterInteractiveModeDelegate != null)
            {
                m_EnterInteractiveModeDelegate(handler, value);
                return;
            }
        }

        /// <summary>
        /// Same forwarding as EnterInteractiveMode, using the leave delegate.
        /// </summary>
        public void LeaveInteractiveMode(WFHandler handler, int value)
        {
            if (m_LeaveInteractiveModeDelegate != null)
            {
                m_LeaveInteractiveModeDelegate(handler, value);
                return;
            }
        }

        /// <summary>
        /// Passes the new workflow object and value to the delegate unchanged.
        /// </summary>
        public void NewWorkflowObject(WFHandler handler, WFObject workflowObject, int value)
        {
            if (m_NewWorkflowObjectDelegate != null)
            {
                m_NewWorkflowObjectDelegate(handler, workflowObject, value);
                return;
            }
        }

        /// <summary>
        /// Passes the handler's new execution state on.
        /// </summary>
        public void WorkflowStateChanged(WFHandler handler, WFEXEC_STATE state)
        {
            if (m_WorkflowStateChangedDelegate != null)
            {
                m_WorkflowStateChangedDelegate(handler, state);
                return;
            }
        }

        /// <summary>
        /// All seven delegates start null; the provider sets one after Advise succeeds.
        /// </summary>
        internal DWFHandlerEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_WorkflowBeginDelegate = null;
            m_WorkflowEndDelegate = null;
            m_WorkflowInfoDelegate = null;
            m_EnterInteractiveModeDelegate = null;
            m_LeaveInteractiveModeDelegate = null;
            m_NewWorkflowObjectDelegate = null;
            m_WorkflowStateChangedDelegate = null;
        }
    }

    ///<summary>Event binding support for connectionpoint DWFHandlerEvents</summary>
    internal sealed partial class DWFHandlerEvents_EventProvider : DWFHandlerEvents_Event, IDisposable
    {
        /// <summary>
        /// Weak, so this provider does not keep the COM source alive. Init dereferences it and
        /// needs it to still be reachable.
        /// </summary>
        private  System.WeakReference              m_wkConnectionPointContainer;
        /// <summary>
        /// One list holds the sinks for all seven events. The connection point is released only
        /// when the list has held a single sink of any kind and that sink is removed.
        /// </summary>
        private  ArrayList                  m_aEventSinkHelpers;
        /// <summary>
        /// Shared by all seven events; null signals that the next add must call Init.
        /// </summary>
        private  System.Runtime.InteropServices.ComTypes.IConnectionPoint          m_ConnectionPoint; 

        /// <summary>
        /// Finds this interface's connection point and starts a new sink list. Every add accessor
        /// calls it under the lock when the connection point is null.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp = null;
            // Interface ID of the handler event interface in its 16-byte array form.
            Guid tmp_guid = new Guid(new Byte[]{ 193, 251, 111, 85, 252, 5, 66, 76, 155, 61, 47, 189, 3, 128, 194, 93 });
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref tmp_guid, 
                                                                                      out tmp); 
            m_ConnectionPoint = tmp; 
            m_aEventSinkHelpers = new ArrayList(); 
        }

        /// <summary>
        /// Advises a new sink for this handler and stores its cookie. Only m_WorkflowBeginDelegate
        /// is set on that sink.
        /// </summary>
        public  void add_WorkflowBegin(DWFHandlerEvents_WorkflowBeginEventHandler value) 
        {
            // One lock on the provider covers all seven events, because they share the list and
            // the connection point.
            Monitor.Enter(this);
            try 
            {
                if (m_ConnectionPoint == null) 
                {
                    Init(); 
                }
            
                DWFHandlerEvents_SinkHelper tmp_EventSink = new DWFHandlerEvents_SinkHelper(); 
                int tmp_Cookie = 0;
                // If Advise throws, the sink is discarded and the list stays as it was.
                m_ConnectionPoint.Advise((DWFHandlerEvents)tmp_EventSink, out tmp_Cookie); 
                tmp_EventSink.m_dwCookie = tmp_Cookie;
            
                tmp_EventSink.m_WorkflowBeginDelegate = value;
                m_aEventSinkHelpers.Add(tmp_EventSink);
            } finally 
            {
                Monitor.Exit(this);
            } 
        } 
        /// <summary>
        /// Removes the first sink whose WorkflowBegin delegate equals value. Sinks for the other
        /// six events are skipped because this field is null on them.
        /// </summary>
        public void remove_WorkflowBegin(DWFHandlerEvents_WorkflowBeginEventHandler value) 
        { 
            Monitor.Enter(this); 
            try 
            {
                if (m_aEventSinkHelpers != null) 
                {
                    // Total across all seven events, taken before RemoveAt.
                    int tmp_count = m_aEventSinkHelpers.Count; 
                    for (int i = 0; i < tmp_count; i ++) 
                    {
                        DWFHandlerEvents_SinkHelper tmp_EventSinkHelper = (DWFHandlerEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if(tmp_EventSinkHelper.m_WorkflowBeginDelegate != null && tmp_EventSinkHelper.m_WorkflowBeginDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmp_EventSinkHelper.m_dwCookie);
                            // Example: with one WorkflowBegin sink and one WorkflowEnd sink,
                            // removing either sees tmp_count 2, so the connection point stays open
                            // until the other is removed too.
                            if (tmp_count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            } finally 
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same pattern as add_WorkflowBegin, filling only the WorkflowEnd delegate of a new sink.
        /// </summary>
        public  void add_WorkflowEnd(DWFHandlerEvents_WorkflowEndEventHandler value) 
        {
            Monitor.Enter(this);
            try 
            {
                if (m_ConnectionPoint == null) 
                {
                    Init(); 
                }
            
                DWFHandlerEvents_SinkHelper tmp_EventSink = new DWFHandlerEvents_SinkHelper(); 
                int tmp_Cookie = 0;
                m_ConnectionPoint.Advise((DWFHandlerEvents)tmp_EventSink, out tmp_Cookie); 
                tmp_EventSink.m_dwCookie = tmp_Cookie;
            
                tmp_EventSink.m_WorkflowEndDelegate = value;
                m_aEventSinkHelpers.Add(tmp_EventSink);
            } finally 
            {
                Monitor.Exit(this);
            } 
        } 
        /// <summary>
        /// Matches only on the WorkflowEnd delegate; other sinks are left alone.
        /// </summary>
        public void remove_WorkflowEnd(DWFHandlerEvents_WorkflowEndEventHandler value) 
        { 
            Monitor.Enter(this); 
            try 
            {
                if (m_aEventSinkHelpers != null) 
                {
                    int tmp_count = m_aEventSinkHelpers.Count; 
                    for (int i = 0; i < tmp_count; i ++) 
                    {
                        DWFHandlerEvents_SinkHelper tmp_EventSinkHelper = (DWFHandlerEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if(tmp_EventSinkHelper.m_WorkflowEndDelegate != null && tmp_EventSinkHelper.m_WorkflowEndDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmp_EventSinkHelper.m_dwCookie);
                            if (tmp_count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            } finally 
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Each added WorkflowInfo handler creates its own sink and cookie.
        /// </summary>
        public  void add_WorkflowInfo(DWFHandlerEvents_WorkflowInfoEventHandler value) 
        {
            Monitor.Enter(this);
            try 
            {
                if (m_ConnectionPoint == null) 
                {
                    Init(); 
                }
            
                DWFHandlerEvents_SinkHelper tmp_EventSink = new DWFHandlerEvents_SinkHelper(); 
                int tmp_Cookie = 0;
                m_ConnectionPoint.Advise((DWFHandlerEvents)tmp_EventSink, out tmp_Cookie); 
                tmp_EventSink.m_dwCookie = tmp_Cookie;
            
                tmp_EventSink.m_WorkflowInfoDelegate = value;
                m_aEventSinkHelpers.Add(tmp_EventSink);
            } finally 
            {
                Monitor.Exit(this);
            } 
        } 
        /// <summary>
        /// Removes one WorkflowInfo sink for each call, even if the same delegate was added several
        /// times.
        /// </summary>
        public void remove_WorkflowInfo(DWFHandlerEvents_WorkflowInfoEventHandler value) 
        { 
            Monitor.Enter(this); 
            try 
            {
                if (m_aEventSinkHelpers != null) 
                {
                    int tmp_count = m_aEventSinkHelpers.Count; 
                    for (int i = 0; i < tmp_count; i ++) 
                    {
                        DWFHandlerEvents_SinkHelper tmp_EventSinkHelper = (DWFHandlerEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if(tmp_EventSinkHelper.m_WorkflowInfoDelegate != null && tmp_EventSinkHelper.m_WorkflowInfoDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmp_EventSinkHelper.m_dwCookie);
                            if (tmp_count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            } finally 
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Advises a new sink that forwards only EnterInteractiveMode callbacks.
        /// </summary>
        public  void add_EnterInteractiveMode(DWFHandlerEvents_EnterInteractiveModeEventHandler value) 
        {
            Monitor.Enter(this);
            try 
            {
                if (m_ConnectionPoint == null) 
                {
                    Init(); 
                }
            
                DWFHandlerEvents_SinkHelper tmp_EventSink = new DWFHandlerEvents_SinkHelper(); 
                int tmp_Cookie = 0;
                m_ConnectionPoint.Advise((DWFHandlerEvents)tmp_EventSink, out tmp_Cookie); 
                tmp_EventSink.m_dwCookie = tmp_Cookie;
            
                tmp_EventSink.m_EnterInteractiveModeDelegate = value;
                m_aEventSinkHelpers.Add(tmp_EventSink);
            } finally 
            {
                Monitor.Exit(this);
            } 
        } 
        /// <summary>
        /// Matches the EnterInteractiveMode delegate with Delegate.Equals and removes the first
        /// match only.
        /// </summary>
        public void remove_EnterInteractiveMode(DWFHandlerEvents_EnterInteractiveModeEventHandler value) 
        { 
            Monitor.Enter(this); 
            try 
            {
                if (m_aEventSinkHelpers != null) 
                {
                    int tmp_count = m_aEventSinkHelpers.Count; 
                    for (int i = 0; i < tmp_count; i ++) 
                    {
                        DWFHandlerEvents_SinkHelper tmp_EventSinkHelper = (DWFHandlerEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if(tmp_EventSinkHelper.m_EnterInteractiveModeDelegate != null && tmp_EventSinkHelper.m_EnterInteractiveModeDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmp_EventSinkHelper.m_dwCookie);
                            if (tmp_count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            } finally 
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Advises a new sink that forwards only LeaveInteractiveMode callbacks.
        /// </summary>
        public  void add_LeaveInteractiveMode(DWFHandlerEvents_LeaveInteractiveModeEventHandler value) 
        {
            Monitor.Enter(this);
            try 
            {
                if (m_ConnectionPoint == null) 
                {
                    Init(); 
                }
            
                DWFHandlerEvents_SinkHelper tmp_EventSink = new DWFHandlerEvents_SinkHelper(); 
                int tmp_Cookie = 0;
                m_ConnectionPoint.Advise((DWFHandlerEvents)tmp_EventSink, out tmp_Cookie); 
                tmp_EventSink.m_dwCookie = tmp_Cookie;
            
                tmp_EventSink.m_LeaveInteractiveModeDelegate = value;
                m_aEventSinkHelpers.Add(tmp_EventSink);
            } finally 
            {
                Monitor.Exit(this);
            } 
        } 
        /// <summary>
        /// The null check skips sinks registered for the other events before Equals is called.
        /// </summary>
        public void remove_LeaveInteractiveMode(DWFHandlerEvents_LeaveInteractiveModeEventHandler value) 
        { 
            Monitor.Enter(this); 
            try 
            {
                if (m_aEventSinkHelpers != null) 
                {
                    int tmp_count = m_aEventSinkHelpers.Count; 
                    for (int i = 0; i < tmp_count; i ++) 
                    {
                        DWFHandlerEvents_SinkHelper tmp_EventSinkHelper = (DWFHandlerEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if(tmp_EventSinkHelper.m_LeaveInteractiveModeDelegate != null && tmp_EventSinkHelper.m_LeaveInteractiveModeDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmp_EventSinkHelper.m_dwCookie);
                            if (tmp_count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            } finally 
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Advises a new sink whose only delegate receives new workflow objects.
        /// </summary>
        public  void add_NewWorkflowObject(DWFHandlerEvents_NewWorkflowObjectEventHandler value) 
        {
            Monitor.Enter(this);
            try 
            {
                if (m_ConnectionPoint == null) 
                {
                    Init(); 
                }
            
                DWFHandlerEvents_SinkHelper tmp_EventSink = new DWFHandlerEvents_SinkHelper(); 
                int tmp_Cookie = 0;
                m_ConnectionPoint.Advise((DWFHandlerEvents)tmp_EventSink, out tmp_Cookie); 
                tmp_EventSink.m_dwCookie = tmp_Cookie;
            
                tmp_EventSink.m_NewWorkflowObjectDelegate = value;
                m_aEventSinkHelpers.Add(tmp_EventSink);
            } finally 
            {
                Monitor.Exit(this);
            } 
        } 
        /// <summary>
        /// Unadvises the first matching NewWorkflowObject sink using its stored cookie.
        /// </summary>
        public void remove_NewWorkflowObject(DWFHandlerEvents_NewWorkflowObjectEventHandler value) 
        { 
            Monitor.Enter(this); 
            try 
            {
                if (m_aEventSinkHelpers != null) 
                {
                    int tmp_count = m_aEventSinkHelpers.Count; 
                    for (int i = 0; i < tmp_count; i ++) 
                    {
                        DWFHandlerEvents_SinkHelper tmp_EventSinkHelper = (DWFHandlerEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if(tmp_EventSinkHelper.m_NewWorkflowObjectDelegate != null && tmp_EventSinkHelper.m_NewWorkflowObjectDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmp_EventSinkHelper.m_dwCookie);
                            if (tmp_count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            } finally 
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Advises a new sink that forwards only state changes.
        /// </summary>
        public  void add_WorkflowStateChanged(DWFHandlerEvents_WorkflowStateChangedEventHandler value) 
        {
            Monitor.Enter(this);
            try 
            {
                if (m_ConnectionPoint == null) 
                {
                    Init(); 
                }
            
                DWFHandlerEvents_SinkHelper tmp_EventSink = new DWFHandlerEvents_SinkHelper(); 
                int tmp_Cookie = 0;
                m_ConnectionPoint.Advise((DWFHandlerEvents)tmp_EventSink, out tmp_Cookie); 
                tmp_EventSink.m_dwCookie = tmp_Cookie;
            
                tmp_EventSink.m_WorkflowStateChangedDelegate = value;
                m_aEventSinkHelpers.Add(tmp_EventSink);
            } finally 
            {
                Monitor.Exit(this);
            } 
        } 
        /// <summary>
        /// Matches only on the WorkflowStateChanged delegate. If this was the last sink of any
        /// kind, the connection point is released.
        /// </summary>
        public void remove_WorkflowStateChanged(DWFHandlerEvents_WorkflowStateChangedEventHandler value) 
        { 
            Monitor.Enter(this); 
            try 
            {
                if (m_aEventSinkHelpers != null) 
                {
                    int tmp_count = m_aEventSinkHelpers.Count; 
                    for (int i = 0; i < tmp_count; i ++) 
                    {
                        DWFHandlerEvents_SinkHelper tmp_EventSinkHelper = (DWFHandlerEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if(tmp_EventSinkHelper.m_WorkflowStateChangedDelegate != null && tmp_EventSinkHelper.m_WorkflowStateChangedDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmp_EventSinkHelper.m_dwCookie);
                            if (tmp_count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            } finally 
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Casts the container here, so a wrong object type throws now. The connection point is
        /// looked up later, on the first add.
        /// </summary>
        public DWFHandlerEvents_EventProvider(Object pContainer)
        {
            m_wkConnectionPointContainer = new WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)pContainer);

        }

        /// <summary>
        /// Calls Finalize, then suppresses the runtime finalizer for this object.
        /// </summary>
        public void Dispose() 
        {
            Finalize();
            GC.SuppressFinalize(this);
        }

    }

    ///<summary>Event binding support for connectionpoint IWFHandlerEvents</summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IWFHandlerEvents_SinkHelper : IWFHandlerEvents
    {
        /// <summary>
        /// Same shape as DWFHandlerEvents_SinkHelper, but implements IWFHandlerEvents with that
        /// interface's delegate types. Each null delegate makes its callback do nothing.
        /// </summary>
        public IWFHandlerEvents_WorkflowBeginEventHandler m_WorkflowBeginDelegate;
        public IWFHandlerEvents_WorkflowEndEventHandler m_WorkflowEndDelegate;
        public IWFHandlerEvents_WorkflowInfoEventHandler m_WorkflowInfoDelegate;
        public IWFHandlerEvents_EnterInteractiveModeEventHandler m_EnterInteractiveModeDelegate;
        public IWFHandlerEvents_LeaveInteractiveModeEventHandler m_LeaveInteractiveModeDelegate;
        public IWFHandlerEvents_NewWorkflowObjectEventHandler m_NewWorkflowObjectDelegate;
        public IWFHandlerEvents_WorkflowStateChangedEventHandler m_WorkflowStateChangedDelegate;
        /// <summary>
        /// Cookie from Advise, kept so that Unadvise can detach this sink.
        /// </summary>
        public int            m_dwCookie;
        /// <summary>
        /// Passes the handler on when a delegate is set; otherwise does nothing.
        /// </summary>
        public void WorkflowBegin(WFHandler handler)
        {
            if (m_WorkflowBeginDelegate != null)
            {
                m_WorkflowBeginDelegate(handler);
                return;
            }
        }

        public void WorkflowEnd(WFHandler handler)
        {
            if (m_WorkflowEndDelegate != null)
            {
                m_WorkflowEndDelegate(handler);
                return;
            }
        }

        /// <summary>
        /// Passes severity and info through unchanged.
        /// </summary>
        public void WorkflowInfo(WFHandler handler, WFSEVERITY severity, WFInfoTag info)
        {
            if (m_WorkflowInfoDelegate != null)
            {
                m_WorkflowInfoDelegate(handler, severity, info);
                return;
            }
        }

        public void EnterInteractiveMode(WFHandler handler, int value)
        {
            if (m_EnterInteractiveModeDelegate != null)
            {
                m_EnterInteractiveModeDelegate(handler, value);
                return;
            }
        }

        public void LeaveInteractiveMode(WFHandler handler, int value)
        {
            if (m_LeaveInteractiveModeDelegate != null)
            {
                m_LeaveInteractiveModeDelegate(handler, value);
                return;
            }
        }

        /// <summary>
        /// Passes the new workflow object and value to the delegate.
        /// </summary>
        public void NewWorkflowObject(WFHandler handler, WFObject workflowObject, int value)
        {
            if (m_NewWorkflowObjectDelegate != null)
            {
                m_NewWorkflowObjectDelegate(handler, workflowObject, value);
                return;
            }
        }

        public void WorkflowStateChanged(WFHandler handler, WFEXEC_STATE state)
        {
            if (m_WorkflowStateChangedDelegate != null)
            {
                m_WorkflowStateChangedDelegate(handler, state);
                return;
            }
        }

        /// <summary>
        /// All delegates start null and the cookie starts at 0 until the sink has been advised.
        /// </summary>
        internal IWFHandlerEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_WorkflowBeginDelegate = null;
            m_WorkflowEndDelegate = null;
            m_WorkflowInfoDelegate = null;
            m_EnterInteractiveModeDelegate = null;
            m_LeaveInteractiveModeDelegate = null;
            m_NewWorkflowObjectDelegate = null;
            m_WorkflowStateChangedDelegate = null;
        }
    }

}

#pragma warning restore 1591
