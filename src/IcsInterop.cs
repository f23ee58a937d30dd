/*
 * Declares the enumerations used by module-status and help notifications, and bridges several COM
 * event source interfaces to ordinary .NET events. Each event provider holds its source object
 * weakly. The first handler added finds that source's connection point, and every handler added
 * gets its own sink helper, advised separately and kept in a list with its cookie. When the source
 * calls a sink helper's method, the helper forwards the arguments to the one delegate it was
 * given. Removing a handler unadvises the first matching helper; removing the last one releases
 * the connection point, so the next subscription looks it up again.
 */
namespace RendaVan
{
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System;
    using System.Collections;

    /// <summary>
    /// Indicates the state of a given module loaded by the engine.
    /// </summary>
    public enum MODULESTATUS
    {
        /// <summary>
        /// Occurance when IIpsEngine::LoadModule has finished
        /// </summary>
        MS_LOADED = 0x00000001,
        /// <summary>
        /// Occurance when IIpsEngine::UnLoadModule has finished
        /// </summary>
        MS_UNLOADED = 0x00000002,
        /// <summary>
        /// Notification if the load of a module fails
        /// </summary>
        MS_ERRLOADED = 0x00000105,
        /// <summary>
        /// Notification if the unload of a module fails
        /// </summary>
        MS_ERRUNLOADED = 0x00000106,
        /// <summary>
        /// Notification if the module spawns a GUI window, during the IIpsEngine::LoadModule process.
        /// </summary>
        MS_NEEDACTION = 0x00000210
    }
    /// <summary>
    /// The context of the arguments submitted to the Help method
    /// </summary>
    public enum HELPCALLER
    {
        /// <summary>
        /// Case where a module name has been submitted
        /// </summary>
        H_MODULE = 0x00000001,
        /// <summary>
        /// Case where a converter name has been submitted
        /// </summary>
        H_CONVERTER = 0x00000002
    }
    /// <summary>
    /// The type of information wanted
    /// </summary>
    public enum HELPTYPE
    {
        /// <summary>
        /// Gets the synopsis of a given converter or module
        /// </summary>
        H_SYNOPSIS = 0x00000001,
        /// <summary>
        /// Gets the short or manual documentation of a given converter or module
        /// </summary>
        H_DESCRIPTION = 0x00000002,
        /// <summary>
        /// Gets the parameters or options of a given converter or module
        /// </summary>
        H_OPTION = 0x00000004,
        /// <summary>
        /// Gets an example of a given converter or module
        /// </summary>
        H_EXAMPLES = 0x00000008,
        /// <summary>
        /// Gets/sets the full name of the converter, IE GARSAVIK+/Systems/bookmark
        /// </summary>
        H_FULLNAME = 0x00000010
    }

    /// <summary>
    /// Connects the DEngineEvents source interface to managed event handlers.
    /// </summary>
    internal sealed partial class DEngineEvents_EventProvider : DEngineEvents_Event, IDisposable
    {
        /// <summary>
        /// Weak reference, so the provider does not keep the event source alive; Init reads Target
        /// without a null check, so the container must still be reachable when the first handler is
        /// added.
        /// </summary>
        private WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// One sink helper per subscribed handler, in subscription order; null before the first
        /// subscription and again after the last removal, always alongside m_ConnectionPoint.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// A null value is the signal AdviseSinkHelper uses to run Init, both on first use and
        /// after the last handler was removed.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Casts at construction, so an object that is not an IConnectionPointContainer throws
        /// InvalidCastException here rather than at the first subscription.
        /// </summary>
        public DEngineEvents_EventProvider(object connectionPointContainer)
        {
            m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)connectionPointContainer, false);
        }

        /// <summary>
        /// Runs lazily from AdviseSinkHelper, so constructing a provider makes no COM calls.
        /// </summary>
        private void Init()
        {
            IConnectionPoint connectionPoint = null;
            // Identifier of the outgoing interface to look up; if the container has no connection
            // point for it, FindConnectionPoint reports a failing HRESULT, which surfaces as an
            // exception.
            Guid eventsGuid = new Guid("F0F1A2EB-111E-4ED2-A37C-8326A0558D5A");
            ((IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref eventsGuid, out connectionPoint);
            m_ConnectionPoint = connectionPoint;
            // Recreated together with the connection point, so the list and the connection point
            // are null or non-null as a pair.
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Every call creates a separate sink object and connection. Adding the same handler twice
        /// yields two helpers with two cookies, and the handler runs twice per event.
        /// </summary>
        private DEngineEvents_SinkHelper AdviseSinkHelper()
        {
            if (m_ConnectionPoint == null)
            {
                Init();
            }
            DEngineEvents_SinkHelper sinkHelper = new DEngineEvents_SinkHelper();
            int cookie = 0;
            // Advise registers the sink with the source and returns the cookie naming this
            // connection; Unadvise needs that cookie later.
            m_ConnectionPoint.Advise(sinkHelper, out cookie);
            sinkHelper.m_dwCookie = cookie;
            return sinkHelper;
        }

        /// <summary>
        /// Removes only the first helper whose selected delegate equals the handler. Example: a
        /// handler added twice gives helpers [A1, A2]; one removal unadvises A1, and A2 keeps
        /// firing.
        /// </summary>
        private void UnadviseSinkHelper(Delegate handler, Func<DEngineEvents_SinkHelper, Delegate> selectDelegate)
        {
            // Nothing subscribed, or everything already removed: removing a handler is then a
            // silent no-op, as it is when no helper matches.
            if (m_aEventSinkHelpers == null)
            {
                return;
            }
            // Count is read before removal, and the loop breaks right after RemoveAt, so the
            // shrinking list is never indexed past its end.
            int count = m_aEventSinkHelpers.Count;
            for (int index = 0; index < count; index++)
            {
                DEngineEvents_SinkHelper sinkHelper = (DEngineEvents_SinkHelper)m_aEventSinkHelpers[index];
                // The selector picks which delegate field to compare. Helpers for other events
                // have null in that field and are skipped, which lets one list serve every event.
                Delegate current = selectDelegate(sinkHelper);
                // Delegate equality compares target and method, so a new delegate instance
                // wrapping the same method on the same object still matches.
                if (current != null && current.Equals(handler))
                {
                    m_aEventSinkHelpers.RemoveAt(index);
                    m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    // Count is the size before removal, so this means the list is now empty. With
                    // one helper, count is 1 and everything is released; with two, count is 2 and
                    // the connection stays.
                    if (count <= 1)
                    {
                        // Releases this provider's runtime callable wrapper for the connection
                        // point; the next add calls Init to fetch it again.
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Both accessors lock on the provider, so the helper list and connection point change
        /// under one lock. The sink helpers' forwarding methods take no lock.
        /// </summary>
        public event DEngineEvents_ModuleStateChangeEventHandler ModuleStateChange
        {
            add
            {
                lock (this)
                {
                    // Because AdviseSinkHelper runs first, m_aEventSinkHelpers is non-null by the
                    // time Add is reached.
                    DEngineEvents_SinkHelper sinkHelper = AdviseSinkHelper();
                    // Only this field is set on the new helper, so the helper forwards
                    // ModuleStateChange and ignores Help.
                    sinkHelper.m_ModuleStateChangeDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    // The lambda makes the scan compare ModuleStateChange delegates only; a Help
                    // handler equal to value is not removed.
                    UnadviseSinkHelper(value, sinkHelper => sinkHelper.m_ModuleStateChangeDelegate);
                }
            }
        }

        public event DEngineEvents_HelpEventHandler Help
        {
            add
            {
                lock (this)
                {
                    // A separate helper and connection are made even if ModuleStateChange handlers
                    // already exist, so the source holds one connection per handler.
                    DEngineEvents_SinkHelper sinkHelper = AdviseSinkHelper();
                    sinkHelper.m_HelpDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    // Compares Help delegates only, leaving ModuleStateChange helpers untouched.
                    UnadviseSinkHelper(value, sinkHelper => sinkHelper.m_HelpDelegate);
                }
            }
        }

        /// <summary>
        /// Calls Cleanup and then suppresses finalization, so a disposed provider does not go
        /// through the finalizer queue.
        /// </summary>
        public void Dispose()
        {
            Cleanup();
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Receives IEngineEvents notifications and forwards them to the registered delegates.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IEngineEvents_SinkHelper : IEngineEvents
    {
        /// <summary>
        /// Set by the provider after Advise; a helper gets exactly one non-null delegate field.
        /// </summary>
        public IEngineEvents_ModuleStateChangeEventHandler m_ModuleStateChangeDelegate;
        public IEngineEvents_HelpEventHandler m_HelpDelegate;
        /// <summary>
        /// Cookie returned by Advise; UnadviseSinkHelper passes it back to Unadvise to end this
        /// helper's connection.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Internal constructor: helpers are made inside this assembly by the providers, which
        /// advise them immediately.
        /// </summary>
        internal IEngineEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_ModuleStateChangeDelegate = null;
            m_HelpDelegate = null;
        }

        /// <summary>
        /// Called by the event source; when this helper was created for Help, the delegate is null
        /// and the call does nothing.
        /// </summary>
        public void ModuleStateChange(string moduleName, string modulePath, MODULESTATUS status)
        {
            if (m_ModuleStateChangeDelegate != null)
            {
                m_ModuleStateChangeDelegate(moduleName, modulePath, status);
            }
        }

        /// <summary>
        /// Forwards all four arguments unchanged; nothing is returned to the source.
        /// </summary>
        public void Help(HELPCALLER caller, long handle, HELPTYPE helpType, int flags)
        {
            if (m_HelpDelegate != null)
            {
                m_HelpDelegate(caller, handle, helpType, flags);
            }
        }
    }

    /// <summary>
    /// Connects the IEngineEvents source interface to managed event handlers.
    /// </summary>
    internal sealed partial class IEngineEvents_EventProvider : IEngineEvents_Event, IDisposable
    {
        /// <summary>
        /// Held weakly so subscriptions do not extend the event source's lifetime.
        /// </summary>
        private WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// Holds one helper per added handler; cleared only when the last helper is removed.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// The argument must implement IConnectionPointContainer or the cast throws here.
        /// </summary>
        public IEngineEvents_EventProvider(object connectionPointContainer)
        {
            m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)connectionPointContainer, false);
        }

        private void Init()
        {
            IConnectionPoint connectionPoint = null;
            // Interface identifier of the source interface that IEngineEvents_SinkHelper
            // implements; passed by ref as FindConnectionPoint requires.
            Guid eventsGuid = new Guid("D6F0F89F-CD54-4AE5-958C-91B4147827E6");
            ((IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref eventsGuid, out connectionPoint);
            m_ConnectionPoint = connectionPoint;
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Runs Init first if no connection point is held, either on first use or after all
        /// handlers were removed.
        /// </summary>
        private IEngineEvents_SinkHelper AdviseSinkHelper()
        {
            if (m_ConnectionPoint == null)
            {
                Init();
            }
            IEngineEvents_SinkHelper sinkHelper = new IEngineEvents_SinkHelper();
            int cookie = 0;
            // The cookie is kept on the helper because it is the only way to unadvise this
            // specific connection.
            m_ConnectionPoint.Advise(sinkHelper, out cookie);
            sinkHelper.m_dwCookie = cookie;
            return sinkHelper;
        }

        /// <summary>
        /// Same removal rules as the other providers: first match only, and full release when the
        /// list had one helper.
        /// </summary>
        private void UnadviseSinkHelper(Delegate handler, Func<IEngineEvents_SinkHelper, Delegate> selectDelegate)
        {
            if (m_aEventSinkHelpers == null)
            {
                return;
            }
            int count = m_aEventSinkHelpers.Count;
            for (int index = 0; index < count; index++)
            {
                IEngineEvents_SinkHelper sinkHelper = (IEngineEvents_SinkHelper)m_aEventSinkHelpers[index];
                Delegate current = selectDelegate(sinkHelper);
                if (current != null && current.Equals(handler))
                {
                    m_aEventSinkHelpers.RemoveAt(index);
                    // Unadvise is called after the helper leaves the list, so the helper is no
                    // longer found by later removals.
                    m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    if (count <= 1)
                    {
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }
                    break;
                }
            }
        }

        public event IEngineEvents_ModuleStateChangeEventHandler ModuleStateChange
        {
            add
            {
                lock (this)
                {
                    IEngineEvents_SinkHelper sinkHelper = AdviseSinkHelper();
                    // A helper carries only the ModuleStateChange delegate, so the Help
                    // notifications it receives do nothing.
                    sinkHelper.m_ModuleStateChangeDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    // Compares only the ModuleStateChange field of each helper.
                    UnadviseSinkHelper(value, sinkHelper => sinkHelper.m_ModuleStateChangeDelegate);
                }
            }
        }

        public event IEngineEvents_HelpEventHandler Help
        {
            add
            {
                lock (this)
                {
                    IEngineEvents_SinkHelper sinkHelper = AdviseSinkHelper();
                    // Stored alone on its own helper; Help calls on helpers for the other event
                    // find null and return.
                    sinkHelper.m_HelpDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    UnadviseSinkHelper(value, sinkHelper => sinkHelper.m_HelpDelegate);
                }
            }
        }

        /// <summary>
        /// Cleanup runs first, then finalization is suppressed.
        /// </summary>
        public void Dispose()
        {
            Cleanup();
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Receives DConvertersEvents notifications and forwards them to the registered delegates.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class DConvertersEvents_SinkHelper : DConvertersEvents
    {
        /// <summary>
        /// Set only for ConverterAdded subscriptions; null on helpers made for ConverterRemoved.
        /// </summary>
        public DConvertersEvents_ConverterAddedEventHandler m_ConverterAddedDelegate;
        public DConvertersEvents_ConverterRemovedEventHandler m_ConverterRemovedDelegate;
        /// <summary>
        /// Zero until Advise returns the real cookie.
        /// </summary>
        public int m_dwCookie;

        internal DConvertersEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_ConverterAddedDelegate = null;
            m_ConverterRemovedDelegate = null;
        }

        /// <summary>
        /// Receives the converter name from the source and passes it through unchanged; no-op when
        /// this helper was made for the other event.
        /// </summary>
        public void ConverterAdded(string converterName)
        {
            if (m_ConverterAddedDelegate != null)
            {
                m_ConverterAddedDelegate(converterName);
            }
        }

        /// <summary>
        /// Forwards the removed converter's name; does nothing on a ConverterAdded helper.
        /// </summary>
        public void ConverterRemoved(string converterName)
        {
            if (m_ConverterRemovedDelegate != null)
            {
                m_ConverterRemovedDelegate(converterName);
            }
        }
    }

    /// <summary>
    /// Connects the DConvertersEvents source interface to managed event handlers.
    /// </summary>
    internal sealed partial class DConvertersEvents_EventProvider : DConvertersEvents_Event, IDisposable
    {
        /// <summary>
        /// Target is read only in Init, at the first subscription or after a full release.
        /// </summary>
        private WeakReference m_wkConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;

        public DConvertersEvents_EventProvider(object connectionPointContainer)
        {
            // Wraps the container weakly; the cast validates the type up front.
            m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)connectionPointContainer, false);
        }

        private void Init()
        {
            IConnectionPoint connectionPoint = null;
            // Identifier of the DConvertersEvents outgoing interface.
            Guid eventsGuid = new Guid("0A8DD82F-C510-4C8B-88B0-7D2C1DE19F4C");
            ((IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref eventsGuid, out connectionPoint);
            m_ConnectionPoint = connectionPoint;
            m_aEventSinkHelpers = new ArrayList();
        }

        private DConvertersEvents_SinkHelper AdviseSinkHelper()
        {
            if (m_ConnectionPoint == null)
            {
                Init();
            }
            DConvertersEvents_SinkHelper sinkHelper = new DConvertersEvents_SinkHelper();
            int cookie = 0;
            // One connection per handler: two ConverterAdded handlers give two Advise calls and
            // two cookies.
            m_ConnectionPoint.Advise(sinkHelper, out cookie);
            sinkHelper.m_dwCookie = cookie;
            return sinkHelper;
        }

        /// <summary>
        /// Matches on the delegate chosen by selectDelegate; a handler not found leaves everything
        /// as it was.
        /// </summary>
        private void UnadviseSinkHelper(Delegate handler, Func<DConvertersEvents_SinkHelper, Delegate> selectDelegate)
        {
            if (m_aEventSinkHelpers == null)
            {
                return;
            }
            int count = m_aEventSinkHelpers.Count;
            for (int index = 0; index < count; index++)
            {
                DConvertersEvents_SinkHelper sinkHelper = (DConvertersEvents_SinkHelper)m_aEventSinkHelpers[index];
                Delegate current = selectDelegate(sinkHelper);
                if (current != null && current.Equals(handler))
                {
                    m_aEventSinkHelpers.RemoveAt(index);
                    m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    // One helper before removal means none remain, so the connection point is
                    // released and both fields are reset to null.
                    if (count <= 1)
                    {
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }
                    break;
                }
            }
        }

        public event DConvertersEvents_ConverterAddedEventHandler ConverterAdded
        {
            add
            {
                lock (this)
                {
                    DConvertersEvents_SinkHelper sinkHelper = AdviseSinkHelper();
                    // Sets only the ConverterAdded field on this helper.
                    sinkHelper.m_ConverterAddedDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    // Scans only ConverterAdded delegates, so an equal delegate registered for
                    // ConverterRemoved survives.
                    UnadviseSinkHelper(value, sinkHelper => sinkHelper.m_ConverterAddedDelegate);
                }
            }
        }

        public event DConvertersEvents_ConverterRemovedEventHandler ConverterRemoved
        {
            add
            {
                lock (this)
                {
                    DConvertersEvents_SinkHelper sinkHelper = AdviseSinkHelper();
                    // Sets only the ConverterRemoved field on this helper.
                    sinkHelper.m_ConverterRemovedDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    UnadviseSinkHelper(value, sinkHelper => sinkHelper.m_ConverterRemovedDelegate);
                }
            }
        }

        /// <summary>
        /// Suppresses finalization after Cleanup returns.
        /// </summary>
        public void Dispose()
        {
            Cleanup();
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Receives IConvertersEvents notifications and forwards them to the registered delegates.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IConvertersEvents_SinkHelper : IConvertersEvents
    {
        /// <summary>
        /// One of these two delegates is non-null per helper, depending on which event it was
        /// created for.
        /// </summary>
        public IConvertersEvents_ConverterAddedEventHandler m_ConverterAddedDelegate;
        public IConvertersEvents_ConverterRemovedEventHandler m_ConverterRemovedDelegate;
        public int m_dwCookie;

        /// <summary>
        /// Starts with a zero cookie and no delegates; the provider fills them in after Advise.
        /// </summary>
        internal IConvertersEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_ConverterAddedDelegate = null;
            m_ConverterRemovedDelegate = null;
        }

        /// <summary>
        /// Null check makes calls for the event this helper was not created for into no-ops.
        /// </summary>
        public void ConverterAdded(string converterName)
        {
            if (m_ConverterAddedDelegate != null)
            {
                m_ConverterAddedDelegate(converterName);
            }
        }

        /// <summary>
        /// Forwards the converter name to the ConverterRemoved handler when one is set.
        /// </summary>
        public void ConverterRemoved(string converterName)
        {
            if (m_ConverterRemovedDelegate != null)
            {
                m_ConverterRemovedDelegate(converterName);
            }
        }
    }

    /// <summary>
    /// Connects the IConvertersEvents source interface to managed event handlers.
    /// </summary>
    internal sealed partial class IConvertersEvents_EventProvider : IConvertersEvents_Event, IDisposable
    {
        /// <summary>
        /// Weak hold on the source; must be alive at the first subscription.
        /// </summary>
        private WeakReference m_wkConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;

        public IConvertersEvents_EventProvider(object connectionPointContainer)
        {
            m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)connectionPointContainer, false);
        }

        private void Init()
        {
            IConnectionPoint connectionPoint = null;
            // Interface identifier of the IConvertersEvents source interface.
            Guid eventsGuid = new Guid("4169D66A-B9D3-43F1-8625-93969F031D22");
            ((IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref eventsGuid, out connectionPoint);
            m_ConnectionPoint = connectionPoint;
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Creates, advises and returns a new helper; the caller adds it to the list under the
        /// lock.
        /// </summary>
        private IConvertersEvents_SinkHelper AdviseSinkHelper()
        {
            if (m_ConnectionPoint == null)
            {
                Init();
            }
            IConvertersEvents_SinkHelper sinkHelper = new IConvertersEvents_SinkHelper();
            int cookie = 0;
            m_ConnectionPoint.Advise(sinkHelper, out cookie);
            sinkHelper.m_dwCookie = cookie;
            return sinkHelper;
        }

        /// <summary>
        /// Removes the first helper for this event whose delegate equals the handler, then
        /// unadvises it by cookie.
        /// </summary>
        private void UnadviseSinkHelper(Delegate handler, Func<IConvertersEvents_SinkHelper, Delegate> selectDelegate)
        {
            if (m_aEventSinkHelpers == null)
            {
                return;
            }
            int count = m_aEventSinkHelpers.Count;
            for (int index = 0; index < count; index++)
            {
                IConvertersEvents_SinkHelper sinkHelper = (IConvertersEvents_SinkHelper)m_aEventSinkHelpers[index];
                Delegate current = selectDelegate(sinkHelper);
                if (current != null && current.Equals(handler))
                {
                    m_aEventSinkHelpers.RemoveAt(index);
                    m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    // Count was taken before RemoveAt, so this holds when the last helper has just
                    // been removed.
                    if (count <= 1)
                    {
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }
                    break;
                }
            }
        }

        public event IConvertersEvents_ConverterAddedEventHandler ConverterAdded
        {
            add
            {
                lock (this)
                {
                    IConvertersEvents_SinkHelper sinkHelper = AdviseSinkHelper();
                    // Assigned after Advise has returned and the cookie is stored.
                    sinkHelper.m_ConverterAddedDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    // Compares only the ConverterAdded field of each helper.
                    UnadviseSinkHelper(value, sinkHelper => sinkHelper.m_ConverterAddedDelegate);
                }
            }
        }

        public event IConvertersEvents_ConverterRemovedEventHandler ConverterRemoved
        {
            add
            {
                lock (this)
                {
                    IConvertersEvents_SinkHelper sinkHelper = AdviseSinkHelper();
                    sinkHelper.m_ConverterRemovedDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    // Compares only the ConverterRemoved field of each helper.
                    UnadviseSinkHelper(value, sinkHelper => sinkHelper.m_ConverterRemovedDelegate);
                }
            }
        }

        /// <summary>
        /// Finalization is suppressed once Cleanup has run.
        /// </summary>
        public void Dispose()
        {
            Cleanup();
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Receives DWFProgressEvents notifications and forwards them to the registered delegates.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class DWFProgressEvents_SinkHelper : DWFProgressEvents
    {
        /// <summary>
        /// Only one of these three delegate fields is set per helper, by the event accessor that
        /// created it.
        /// </summary>
        public DWFProgressEvents_ProgressEventHandler m_ProgressDelegate;
        public DWFProgressEvents_StepProgressEventHandler m_StepProgressDelegate;
        public DWFProgressEvents_StepStateChangedEventHandler m_StepStateChangedDelegate;
        /// <summary>
        /// Cookie identifying this helper's connection at the source.
        /// </summary>
        public int m_dwCookie;

        internal DWFProgressEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_ProgressDelegate = null;
            m_StepProgressDelegate = null;
            m_StepStateChangedDelegate = null;
        }

        /// <summary>
        /// Forwards the handler object and progress value unchanged; no range is checked here.
        /// </summary>
        public void Progress(WFHandler handler, int progress)
        {
            if (m_ProgressDelegate != null)
            {
                m_ProgressDelegate(handler, progress);
            }
        }

        /// <summary>
        /// Passes the step index and its progress value through to the subscriber untouched.
        /// </summary>
        public void StepProgress(WFHandler handler, int step, int progress)
        {
            if (m_StepProgressDelegate != null)
            {
                m_StepProgressDelegate(handler, step, progress);
            }
        }

        /// <summary>
        /// Forwards the step index and its new WFEXEC_STATE; no-op unless this helper was created
        /// for StepStateChanged.
        /// </summary>
        public void StepStateChanged(WFHandler handler, int step, WFEXEC_STATE state)
        {
            if (m_StepStateChangedDelegate != null)
            {
                m_StepStateChangedDelegate(handler, step, state);
            }
        }
    }

    /// <summary>
    /// Connects the DWFProgressEvents source interface to managed event handlers.
    /// </summary>
    internal sealed partial class DWFProgressEvents_EventProvider : DWFProgressEvents_Event, IDisposable
    {
        /// <summary>
        /// Not dereferenced until the first handler is added.
        /// </summary>
        private WeakReference m_wkConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;

        public DWFProgressEvents_EventProvider(object connectionPointContainer)
        {
            m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)connectionPointContainer, false);
        }

        private void Init()
        {
            IConnectionPoint connectionPoint = null;
            // Interface identifier of the DWFProgressEvents source interface.
            Guid eventsGuid = new Guid("F1036F5B-3C81-4025-A5DA-D7CBB05B5CB0");
            ((IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref eventsGuid, out connectionPoint);
            m_ConnectionPoint = connectionPoint;
            m_aEventSinkHelpers = new ArrayList();
        }

        private DWFProgressEvents_SinkHelper AdviseSinkHelper()
        {
            if (m_ConnectionPoint == null)
            {
                Init();
            }
            DWFProgressEvents_SinkHelper sinkHelper = new DWFProgressEvents_SinkHelper();
            int cookie = 0;
            // With three events, subscribing one handler to each opens three separate connections
            // on the same connection point.
            m_ConnectionPoint.Advise(sinkHelper, out cookie);
            sinkHelper.m_dwCookie = cookie;
            return sinkHelper;
        }

        /// <summary>
        /// Each event's remove accessor passes its own selector, so removal never crosses events.
        /// </summary>
        private void UnadviseSinkHelper(Delegate handler, Func<DWFProgressEvents_SinkHelper, Delegate> selectDelegate)
        {
            if (m_aEventSinkHelpers == null)
            {
                return;
            }
            int count = m_aEventSinkHelpers.Count;
            for (int index = 0; index < count; index++)
            {
                DWFProgressEvents_SinkHelper sinkHelper = (DWFProgressEvents_SinkHelper)m_aEventSinkHelpers[index];
                Delegate current = selectDelegate(sinkHelper);
                if (current != null && current.Equals(handler))
                {
                    m_aEventSinkHelpers.RemoveAt(index);
                    m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    // Last helper gone: the connection point is released and the list dropped; a
                    // later add looks it up again through Init.
                    if (count <= 1)
                    {
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }
                    break;
                }
            }
        }

        public event DWFProgressEvents_ProgressEventHandler Progress
        {
            add
            {
                lock (this)
                {
                    DWFProgressEvents_SinkHelper sinkHelper = AdviseSinkHelper();
                    // Sets only the Progress field on this helper.
                    sinkHelper.m_ProgressDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    // Matches only Progress delegates.
                    UnadviseSinkHelper(value, sinkHelper => sinkHelper.m_ProgressDelegate);
                }
            }
        }

        public event DWFProgressEvents_StepProgressEventHandler StepProgress
        {
            add
            {
                lock (this)
                {
                    DWFProgressEvents_SinkHelper sinkHelper = AdviseSinkHelper();
                    // Sets only the StepProgress field on this helper.
                    sinkHelper.m_StepProgressDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    // Matches only StepProgress delegates.
                    UnadviseSinkHelper(value, sinkHelper => sinkHelper.m_StepProgressDelegate);
                }
            }
        }

        public event DWFProgressEvents_StepStateChangedEventHandler StepStateChanged
        {
            add
            {
                lock (this)
                {
                    DWFProgressEvents_SinkHelper sinkHelper = AdviseSinkHelper();
                    // Sets only the StepStateChanged field on this helper.
                    sinkHelper.m_StepStateChangedDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    // Matches only StepStateChanged delegates.
                    UnadviseSinkHelper(value, sinkHelper => sinkHelper.m_StepStateChangedDelegate);
                }
            }
        }

        /// <summary>
        /// Calls Cleanup, then tells the runtime not to run a finalizer for this provider.
        /// </summary>
        public void Dispose()
        {
            Cleanup();
            GC.SuppressFinalize(this);
        }
    }
}
