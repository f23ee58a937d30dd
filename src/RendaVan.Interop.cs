/*
 * Routes COM connection-point events from template-library objects to .NET delegates. Each
 * provider holds its connection-point container through a weak reference. On the first handler
 * added, it finds the connection point for its event interface and starts a list of sinks. Every
 * add builds a fresh sink helper, advises it on that connection point, stores the returned cookie
 * in it and sets the one delegate field for that event. Every remove finds the first sink holding
 * an equal delegate and unadvises it by its cookie; when that was the last sink, it releases the
 * connection point so the next add connects again. All adds and removes lock on the provider
 * itself.
 */
namespace RendaVan
{
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System;
    
    /// <summary>
    /// FHidden keeps this type out of type-library browsers. ClassInterfaceType.None exposes only
    /// the implemented event interface to COM, so the event source sees just the event methods.
    /// </summary>
    [TypeLibType((System.Runtime.InteropServices.TypeLibTypeFlags.FHidden))]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class DFormTemplateLibraryEvents_SinkHelper : DFormTemplateLibraryEvents
    {
        
        /// <summary>
        /// The provider sets only one of the five delegate fields on each sink it creates. A sink
        /// therefore forwards the single event it was made for and ignores calls for the other
        /// four.
        /// </summary>
        public DFormTemplateLibraryEvents_TemplateAddedEventHandler m_TemplateAddedDelegate;
        
        public DFormTemplateLibraryEvents_TemplateRemovedEventHandler m_TemplateRemovedDelegate;
        
        public DFormTemplateLibraryEvents_TemplateNameChangedEventHandler m_TemplateNameChangedDelegate;
        
        public DFormTemplateLibraryEvents_TemplateFolderChangedEventHandler m_TemplateFolderChangedDelegate;
        
        public DFormTemplateLibraryEvents_TemplatePageChangedEventHandler m_TemplatePageChangedDelegate;
        
        /// <summary>
        /// Cookie returned by IConnectionPoint.Advise for this sink. The provider passes it back to
        /// Unadvise to disconnect exactly this sink. It stays zero until the provider stores the
        /// real value after Advise returns.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// The COM source calls this method on every advised sink. On sinks created for another
        /// event the delegate is null, so the call returns without doing anything.
        /// </summary>
        public void TemplateAdded(FormTemplate a, int b)
        {
            if ((this.m_TemplateAddedDelegate != null))
            {
                this.m_TemplateAddedDelegate(a, b);
            }
        }
        
        /// <summary>
        /// Same null-guarded forwarding as TemplateAdded; only sinks made by add_TemplateRemoved
        /// have this delegate set.
        /// </summary>
        public void TemplateRemoved(FormTemplate a, int b)
        {
            if ((this.m_TemplateRemovedDelegate != null))
            {
                this.m_TemplateRemovedDelegate(a, b);
            }
        }
        
        /// <summary>
        /// Forwards all three arguments unchanged, including the string c, which may be null as far
        /// as this code is concerned.
        /// </summary>
        public void TemplateNameChanged(FormTemplate a, int b, string c)
        {
            if ((this.m_TemplateNameChangedDelegate != null))
            {
                this.m_TemplateNameChangedDelegate(a, b, c);
            }
        }
        
        /// <summary>
        /// Forwards to the folder-change delegate if one is set; otherwise the notification is
        /// dropped for this sink.
        /// </summary>
        public void TemplateFolderChanged(FormTemplate a, int b, string c)
        {
            if ((this.m_TemplateFolderChangedDelegate != null))
            {
                this.m_TemplateFolderChangedDelegate(a, b, c);
            }
        }
        
        /// <summary>
        /// Only sinks created by add_TemplatePageChanged forward this; all other sinks return at
        /// once.
        /// </summary>
        public void TemplatePageChanged(FormTemplate a, int b, int c)
        {
            if ((this.m_TemplatePageChangedDelegate != null))
            {
                this.m_TemplatePageChangedDelegate(a, b, c);
            }
        }
        
        /// <summary>
        /// Internal, so only code in this assembly, such as the provider, creates sinks. A new sink
        /// starts with cookie zero and all delegates null; the provider fills in one delegate and
        /// the cookie after Advise.
        /// </summary>
        internal DFormTemplateLibraryEvents_SinkHelper()
        {
            {
                this.m_dwCookie = 0;
                this.m_TemplateAddedDelegate = null;
                this.m_TemplateRemovedDelegate = null;
                this.m_TemplateNameChangedDelegate = null;
                this.m_TemplateFolderChangedDelegate = null;
                this.m_TemplatePageChangedDelegate = null;
            }
        }
    }
    
    internal sealed partial class DFormTemplateLibraryEvents_EventProvider : DFormTemplateLibraryEvents_Event, System.IDisposable
    {
        
        /// <summary>
        /// Holds the container without keeping it alive (trackResurrection false). Init reads
        /// Target, so the container must still be alive when the first handler is added.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        
        /// <summary>
        /// Sinks currently advised, in the order they were added. It is null before the first add
        /// and again after the last sink is removed. Remove methods scan it front to back, so with
        /// duplicate handlers the earliest matching sink goes first.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Non-null only between Init and the removal of the last sink. Add methods test it to
        /// decide whether Init must run first.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Looks up the connection point for one event interface and starts an empty sink list. Add
        /// methods call it only while holding the lock and only when m_ConnectionPoint is null.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmpConnectionPoint = null;
            System.Runtime.InteropServices.ComTypes.IConnectionPointContainer tmpCPC = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(this.m_wkConnectionPointContainer.Target));
            // These sixteen bytes form the interface ID of the event interface this provider
            // serves. FindConnectionPoint uses it to pick that connection point out of the
            // container.
            System.Guid tmpIID = new System.Guid(new byte[] {
                        53,
                        87,
                        65,
                        152,
                        194,
                        223,
                        147,
                        70,
                        146,
                        247,
                        77,
                        46,
                        137,
                        59,
                        54,
                        211});
            // Asks the container for the matching connection point. The result is used for every
            // later Advise and Unadvise until the last sink is removed.
            tmpCPC.FindConnectionPoint(ref tmpIID, out tmpConnectionPoint);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(tmpConnectionPoint));
            // A fresh list goes with the fresh connection point. Cookies issued by an earlier,
            // released connection point are therefore never kept alongside new ones.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Subscribes a handler by giving it its own sink and its own Advise connection. Adding the
        /// same handler twice creates two sinks, so it is then invoked twice per event until
        /// removed twice.
        /// </summary>
        public void add_TemplateAdded(DFormTemplateLibraryEvents_TemplateAddedEventHandler handler)
        {
            // Locking on the provider serializes adds and removes, so two threads never change the
            // list and the connection point halfway.
            System.Threading.Monitor.Enter(this);
            try
            {
                // Connects lazily on the first add, and again after the last remove has released
                // the connection point.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                DFormTemplateLibraryEvents_SinkHelper tmp = new DFormTemplateLibraryEvents_SinkHelper();
                int cookie = 0;
                // Advise registers the sink with the COM source before the delegate is assigned.
                // An event arriving in that gap finds a null delegate and is skipped.
                this.m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                tmp.m_TemplateAddedDelegate = handler;
                // The sink is listed only after Advise returns. If Advise throws, nothing is
                // added, and finally still releases the lock.
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                // Runs on every path, including exceptions from Init or Advise, so the lock is
                // never left held.
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes by delegate equality and removes at most one sink per call. A handler that
        /// was never added, or a provider with no sinks, leaves everything unchanged.
        /// </summary>
        public void remove_TemplateAdded(DFormTemplateLibraryEvents_TemplateAddedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // This is null when nothing has been added yet or the last sink was already
                // removed, so there is nothing to disconnect.
                if ((this.m_aEventSinkHelpers != null))
                {
                    // cnt is the count before any removal. It decides below whether the removed
                    // sink was the only one.
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < cnt); i = (i + 1))
                    {
                        DFormTemplateLibraryEvents_SinkHelper tmp = ((DFormTemplateLibraryEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        // Only sinks made for this event have this delegate set. Delegate.Equals
                        // matches a delegate with the same target and method, so a separately
                        // created but equal delegate also matches.
                        if (((tmp.m_TemplateAddedDelegate != null) 
                                    && tmp.m_TemplateAddedDelegate.Equals(handler)))
                        {
                            // The sink leaves the list before Unadvise. If Unadvise throws, the
                            // sink is no longer tracked, but the lock is still released.
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // Unadvise takes the cookie saved at add time and disconnects exactly
                            // this sink from the COM source.
                            this.m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                            // For example, with three sinks cnt is 3, two remain and the
                            // connection point stays. With one sink cnt is 1, none remain and the
                            // else branch tears the connection down.
                            if ((cnt > 1))
                            {
                                // Stopping after the first match keeps the loop from reading the
                                // shortened list with the old cnt.
                                break;
                            }
                            else
                            {
                                // Releases the runtime wrapper's reference to the connection
                                // point. Both fields are then nulled so the next add runs Init
                                // again.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                // Releases the lock even when Unadvise or ReleaseComObject throws.
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same pattern as add_TemplateAdded, except the new sink carries only a TemplateRemoved
        /// delegate, so it forwards no other event.
        /// </summary>
        public void add_TemplateRemoved(DFormTemplateLibraryEvents_TemplateRemovedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Init is shared by all five add methods, so whichever event is subscribed first
                // creates the connection point for all of them.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                DFormTemplateLibraryEvents_SinkHelper tmp = new DFormTemplateLibraryEvents_SinkHelper();
                int cookie = 0;
                // Each subscription gets its own cookie. Handlers for different events on one
                // provider are independent connections on the same connection point.
                this.m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                tmp.m_TemplateRemovedDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Mirrors remove_TemplateAdded but matches on the TemplateRemoved delegate. A
        /// TemplateAdded sink with an equal handler is never touched.
        /// </summary>
        public void remove_TemplateRemoved(DFormTemplateLibraryEvents_TemplateRemovedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    // Counted across sinks of every event, so removing a TemplateRemoved handler
                    // releases the connection only if no handler of any event remains.
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < cnt); i = (i + 1))
                    {
                        DFormTemplateLibraryEvents_SinkHelper tmp = ((DFormTemplateLibraryEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((tmp.m_TemplateRemovedDelegate != null) 
                                    && tmp.m_TemplateRemovedDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                            if ((cnt > 1))
                            {
                                break;
                            }
                            else
                            {
                                // Teardown happens only when this removal empties the whole list,
                                // covering all five events together.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Adds a name-change subscription with the same lazy Init, Advise and cookie steps as the
        /// other add methods.
        /// </summary>
        public void add_TemplateNameChanged(DFormTemplateLibraryEvents_TemplateNameChangedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                DFormTemplateLibraryEvents_SinkHelper tmp = new DFormTemplateLibraryEvents_SinkHelper();
                int cookie = 0;
                // The new sink is advised on the shared connection point; the cookie ties it to
                // this one handler.
                this.m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                tmp.m_TemplateNameChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first sink whose TemplateNameChanged delegate equals handler; later
        /// duplicates stay subscribed.
        /// </summary>
        public void remove_TemplateNameChanged(DFormTemplateLibraryEvents_TemplateNameChangedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < cnt); i = (i + 1))
                    {
                        DFormTemplateLibraryEvents_SinkHelper tmp = ((DFormTemplateLibraryEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        // Sinks made for other events hold null here and are skipped by the null
                        // check before Equals.
                        if (((tmp.m_TemplateNameChangedDelegate != null) 
                                    && tmp.m_TemplateNameChangedDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                            // cnt greater than 1 means other sinks, of any event, still need the
                            // connection point.
                            if ((cnt > 1))
                            {
                                break;
                            }
                            else
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Folder-change subscription; like the others, it only sets the one delegate field before
        /// listing the sink.
        /// </summary>
        public void add_TemplateFolderChanged(DFormTemplateLibraryEvents_TemplateFolderChangedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                DFormTemplateLibraryEvents_SinkHelper tmp = new DFormTemplateLibraryEvents_SinkHelper();
                int cookie = 0;
                // If the container's source rejects the sink, Advise throws and the sink is never
                // listed.
                this.m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                tmp.m_TemplateFolderChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes one folder-change handler; nothing happens if no sink holds an equal
        /// delegate.
        /// </summary>
        public void remove_TemplateFolderChanged(DFormTemplateLibraryEvents_TemplateFolderChangedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < cnt); i = (i + 1))
                    {
                        DFormTemplateLibraryEvents_SinkHelper tmp = ((DFormTemplateLibraryEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((tmp.m_TemplateFolderChangedDelegate != null) 
                                    && tmp.m_TemplateFolderChangedDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                            if ((cnt > 1))
                            {
                                break;
                            }
                            else
                            {
                                // After this the provider is back in its initial state apart from
                                // the weak reference, and a later add reconnects.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Page-change subscription; the handler receives FormTemplate a and the two ints unchanged
        /// through the sink.
        /// </summary>
        public void add_TemplatePageChanged(DFormTemplateLibraryEvents_TemplatePageChangedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                DFormTemplateLibraryEvents_SinkHelper tmp = new DFormTemplateLibraryEvents_SinkHelper();
                int cookie = 0;
                // The cookie from this call is the only way to disconnect the sink later, so it is
                // saved on the sink itself.
                this.m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                tmp.m_TemplatePageChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Last of the five remove methods. Each shares the same list, so the order of removals
        /// across events does not matter for teardown.
        /// </summary>
        public void remove_TemplatePageChanged(DFormTemplateLibraryEvents_TemplatePageChangedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < cnt); i = (i + 1))
                    {
                        DFormTemplateLibraryEvents_SinkHelper tmp = ((DFormTemplateLibraryEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((tmp.m_TemplatePageChangedDelegate != null) 
                                    && tmp.m_TemplatePageChangedDelegate.Equals(handler)))
                        {
                            // Index i is valid here because the loop breaks right after, before
                            // the list is read again.
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                            if ((cnt > 1))
                            {
                                break;
                            }
                            else
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Casts the container to IConnectionPointContainer at once, so an object without that
        /// interface fails here with InvalidCastException rather than at the first add. No
        /// connection is made until a handler is added.
        /// </summary>
        public DFormTemplateLibraryEvents_EventProvider(object container)
        {
            // A weak reference lets the container be collected even while this provider is
            // referenced, so the provider never extends its lifetime.
            this.m_wkConnectionPointContainer = new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container)), false);
        }
        
        /// <summary>
        /// Runs the finalizer's cleanup immediately; SuppressFinalize then stops the garbage
        /// collector from running it a second time.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// Same sink design as DFormTemplateLibraryEvents_SinkHelper, but implementing
    /// IFormTemplateLibraryEvents and holding that interface's delegate types.
    /// </summary>
    [TypeLibType((System.Runtime.InteropServices.TypeLibTypeFlags.FHidden))]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IFormTemplateLibraryEvents_SinkHelper : IFormTemplateLibraryEvents
    {
        
        /// <summary>
        /// As with the other sink, the provider fills in only one of these five fields per sink.
        /// </summary>
        public IFormTemplateLibraryEvents_TemplateAddedEventHandler m_TemplateAddedDelegate;
        
        public IFormTemplateLibraryEvents_TemplateRemovedEventHandler m_TemplateRemovedDelegate;
        
        public IFormTemplateLibraryEvents_TemplateNameChangedEventHandler m_TemplateNameChangedDelegate;
        
        public IFormTemplateLibraryEvents_TemplateFolderChangedEventHandler m_TemplateFolderChangedDelegate;
        
        public IFormTemplateLibraryEvents_TemplatePageChangedEventHandler m_TemplatePageChangedDelegate;
        
        /// <summary>
        /// Cookie from Advise on the IFormTemplateLibraryEvents connection point; Unadvise on that
        /// same connection point uses it.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Forwards only when this sink was created for TemplateAdded; otherwise the call is a
        /// no-op.
        /// </summary>
        public void TemplateAdded(FormTemplate a, int b)
        {
            if ((this.m_TemplateAddedDelegate != null))
            {
                this.m_TemplateAddedDelegate(a, b);
            }
        }
        
        /// <summary>
        /// Null-guarded forwarding of the removal notification.
        /// </summary>
        public void TemplateRemoved(FormTemplate a, int b)
        {
            if ((this.m_TemplateRemovedDelegate != null))
            {
                this.m_TemplateRemovedDelegate(a, b);
            }
        }
        
        /// <summary>
        /// Passes a, b and c straight through to the name-change delegate.
        /// </summary>
        public void TemplateNameChanged(FormTemplate a, int b, string c)
        {
            if ((this.m_TemplateNameChangedDelegate != null))
            {
                this.m_TemplateNameChangedDelegate(a, b, c);
            }
        }
        
        /// <summary>
        /// Passes a, b and c straight through to the folder-change delegate.
        /// </summary>
        public void TemplateFolderChanged(FormTemplate a, int b, string c)
        {
            if ((this.m_TemplateFolderChangedDelegate != null))
            {
                this.m_TemplateFolderChangedDelegate(a, b, c);
            }
        }
        
        /// <summary>
        /// Passes a, b and c straight through to the page-change delegate.
        /// </summary>
        public void TemplatePageChanged(FormTemplate a, int b, int c)
        {
            if ((this.m_TemplatePageChangedDelegate != null))
            {
                this.m_TemplatePageChangedDelegate(a, b, c);
            }
        }
        
        /// <summary>
        /// Starts with no delegates and cookie zero until the provider advises it and assigns one
        /// handler.
        /// </summary>
        internal IFormTemplateLibraryEvents_SinkHelper()
        {
            {
                this.m_dwCookie = 0;
                this.m_TemplateAddedDelegate = null;
                this.m_TemplateRemovedDelegate = null;
                this.m_TemplateNameChangedDelegate = null;
                this.m_TemplateFolderChangedDelegate = null;
                this.m_TemplatePageChangedDelegate = null;
            }
        }
    }
    
    internal sealed partial class IFormTemplateLibraryEvents_EventProvider : IFormTemplateLibraryEvents_Event, System.IDisposable
    {
        
        /// <summary>
        /// Weak reference to the container; Init needs its target to still be alive.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        
        /// <summary>
        /// Sinks advised through this provider, or null when none are connected.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Connection point for the IFormTemplateLibraryEvents interface; it is null whenever the
        /// sink list is null.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Identical steps to the other provider's Init, differing only in the interface ID
        /// requested.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmpConnectionPoint = null;
            System.Runtime.InteropServices.ComTypes.IConnectionPointContainer tmpCPC = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(this.m_wkConnectionPointContainer.Target));
            // Interface ID of IFormTemplateLibraryEvents' connection point, different from the one
            // the D-prefixed provider requests.
            System.Guid tmpIID = new System.Guid(new byte[] {
                        234,
                        179,
                        148,
                        2,
                        20,
                        141,
                        48,
                        74,
                        157,
                        118,
                        123,
                        106,
                        186,
                        61,
                        148,
                        53});
            // Finds this provider's own connection point on the container, independent of any
            // connection held by the other provider.
            tmpCPC.FindConnectionPoint(ref tmpIID, out tmpConnectionPoint);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(tmpConnectionPoint));
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// One sink and one Advise per call, with the TemplateAdded delegate set on the new sink.
        /// </summary>
        public void add_TemplateAdded(IFormTemplateLibraryEvents_TemplateAddedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Reconnects if this is the first add or the connection was released by an earlier
                // remove.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                IFormTemplateLibraryEvents_SinkHelper tmp = new IFormTemplateLibraryEvents_SinkHelper();
                int cookie = 0;
                // Advise before listing the sink, so a failed Advise leaves the list unchanged.
                this.m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                tmp.m_TemplateAddedDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the earliest sink whose TemplateAdded delegate equals handler and unadvises it
        /// by its cookie.
        /// </summary>
        public void remove_TemplateAdded(IFormTemplateLibraryEvents_TemplateAddedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < cnt); i = (i + 1))
                    {
                        IFormTemplateLibraryEvents_SinkHelper tmp = ((IFormTemplateLibraryEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((tmp.m_TemplateAddedDelegate != null) 
                                    && tmp.m_TemplateAddedDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                            // The count taken before removal decides whether the connection point
                            // is still needed.
                            if ((cnt > 1))
                            {
                                break;
                            }
                            else
                            {
                                // Last sink gone: release the connection point and reset both
                                // fields so Init runs on the next add.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Adds a TemplateRemoved subscription through a new, separately advised sink.
        /// </summary>
        public void add_TemplateRemoved(IFormTemplateLibraryEvents_TemplateRemovedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                IFormTemplateLibraryEvents_SinkHelper tmp = new IFormTemplateLibraryEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                tmp.m_TemplateRemovedDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes at most one TemplateRemoved sink; repeated removes undo repeated adds one at a
        /// time.
        /// </summary>
        public void remove_TemplateRemoved(IFormTemplateLibraryEvents_TemplateRemovedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < cnt); i = (i + 1))
                    {
                        IFormTemplateLibraryEvents_SinkHelper tmp = ((IFormTemplateLibraryEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((tmp.m_TemplateRemovedDelegate != null) 
                                    && tmp.m_TemplateRemovedDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                            if ((cnt > 1))
                            {
                                break;
                            }
                            else
                            {
                                // Runs only when the removed sink was the only one in the list.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Name-change subscription following the shared add steps.
        /// </summary>
        public void add_TemplateNameChanged(IFormTemplateLibraryEvents_TemplateNameChangedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                IFormTemplateLibraryEvents_SinkHelper tmp = new IFormTemplateLibraryEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                tmp.m_TemplateNameChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes one name-change handler matched by Equals.
        /// </summary>
        public void remove_TemplateNameChanged(IFormTemplateLibraryEvents_TemplateNameChangedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < cnt); i = (i + 1))
                    {
                        IFormTemplateLibraryEvents_SinkHelper tmp = ((IFormTemplateLibraryEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((tmp.m_TemplateNameChangedDelegate != null) 
                                    && tmp.m_TemplateNameChangedDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                            if ((cnt > 1))
                            {
                                break;
                            }
                            else
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Folder-change subscription following the shared add steps.
        /// </summary>
        public void add_TemplateFolderChanged(IFormTemplateLibraryEvents_TemplateFolderChangedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                IFormTemplateLibraryEvents_SinkHelper tmp = new IFormTemplateLibraryEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                tmp.m_TemplateFolderChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes one folder-change handler; an unmatched handler is ignored.
        /// </summary>
        public void remove_TemplateFolderChanged(IFormTemplateLibraryEvents_TemplateFolderChangedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < cnt); i = (i + 1))
                    {
                        IFormTemplateLibraryEvents_SinkHelper tmp = ((IFormTemplateLibraryEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((tmp.m_TemplateFolderChangedDelegate != null) 
                                    && tmp.m_TemplateFolderChangedDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                            if ((cnt > 1))
                            {
                                break;
                            }
                            else
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Page-change subscription following the shared add steps.
        /// </summary>
        public void add_TemplatePageChanged(IFormTemplateLibraryEvents_TemplatePageChangedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                IFormTemplateLibraryEvents_SinkHelper tmp = new IFormTemplateLibraryEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                tmp.m_TemplatePageChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes one page-change handler and tears down the connection if none remain.
        /// </summary>
        public void remove_TemplatePageChanged(IFormTemplateLibraryEvents_TemplatePageChangedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < cnt); i = (i + 1))
                    {
                        IFormTemplateLibraryEvents_SinkHelper tmp = ((IFormTemplateLibraryEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((tmp.m_TemplatePageChangedDelegate != null) 
                                    && tmp.m_TemplatePageChangedDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                            if ((cnt > 1))
                            {
                                break;
                            }
                            else
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Stores the container only; connecting is deferred to the first add.
        /// </summary>
        public IFormTemplateLibraryEvents_EventProvider(object container)
        {
            this.m_wkConnectionPointContainer = new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container)), false);
        }
        
        /// <summary>
        /// Same immediate-finalize-then-suppress sequence as the other provider.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// Sink for the three library-level events. It has the same one-delegate-per-sink forwarding
    /// and cookie field as the template sinks.
    /// </summary>
    [TypeLibType((System.Runtime.InteropServices.TypeLibTypeFlags.FHidden))]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class DFormTemplateLibrariesEvents_SinkHelper : DFormTemplateLibrariesEvents
    {
        
        /// <summary>
        /// Three delegate fields, one per library event; a null field means the matching call is
        /// ignored.
        /// </summary>
        public DFormTemplateLibrariesEvents_LibraryAddedEventHandler m_LibraryAddedDelegate;
        
        public DFormTemplateLibrariesEvents_LibraryRemovedEventHandler m_LibraryRemovedDelegate;
        
        public DFormTemplateLibrariesEvents_LibraryNameChangedEventHandler m_LibraryNameChangedDelegate;
        
        /// <summary>
        /// Cookie from Advise, kept so this sink can be disconnected individually.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Forwards the library-added notification when this sink's delegate is set.
        /// </summary>
        public void LibraryAdded(FormTemplateLibrary a, int b)
        {
            if ((this.m_LibraryAddedDelegate != null))
            {
                this.m_LibraryAddedDelegate(a, b);
            }
        }
        
        /// <summary>
        /// Forwards the library-removed notification when this sink's delegate is set.
        /// </summary>
        public void LibraryRemoved(FormTemplateLibrary a, int b)
        {
            if ((this.m_LibraryRemovedDelegate != null))
            {
                this.m_LibraryRemovedDelegate(a, b);
            }
        }
        
        /// <summary>
        /// Forwards a, b and the string c unchanged to the name-change delegate.
        /// </summary>
        public void LibraryNameChanged(FormTemplateLibrary a, int b, string c)
        {
            if ((this.m_LibraryNameChangedDelegate != null))
            {
                this.m_LibraryNameChangedDelegate(a, b, c);
            }
        }
        
        /// <summary>
        /// Internal constructor that leaves the cookie at zero and all three delegates null until
        /// filled in after Advise.
        /// </summary>
        internal DFormTemplateLibrariesEvents_SinkHelper()
        {
            {
                this.m_dwCookie = 0;
                this.m_LibraryAddedDelegate = null;
                this.m_LibraryRemovedDelegate = null;
                this.m_LibraryNameChangedDelegate = null;
            }
        }
    }
}
