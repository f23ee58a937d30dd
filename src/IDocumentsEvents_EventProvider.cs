/*
 * Turns .NET event subscriptions on the documents collection into COM connection-point advisories.
 * Each add_ method finds the connection point through the weakly held container the first time it
 * is needed. It then creates a fresh IDocumentsEvents_SinkHelper with only that event's delegate
 * set, advises it, and keeps it in a list. Each remove_ method finds the first sink whose delegate
 * equals the handler, unadvises it by its cookie and drops it. When the last sink goes, the
 * connection point is released and both fields reset to null, so the next add starts over through
 * Init. Every add and remove locks on the instance, so they change the shared state one call at a
 * time.
 */
namespace RendaVan
{
    internal sealed partial class IDocumentsEvents_EventProvider : IDocumentsEvents_Event, System.IDisposable
    {
        /// <summary>
        /// Held weakly so this provider does not keep the COM container alive. Init reads its
        /// Target without a null check, so the container must still exist when the first handler is
        /// added.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// One sink per subscription, in the order added; null before the first add and again after
        /// the last removal.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null doubles as the not-connected flag: the add_ methods call Init while it is null.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Looks up the connection point for the events interface identified by the GUID and starts
        /// a new, empty sink list. The add_ methods call it only while the connection point is
        /// null, which is before the first add or after the last removal has also cleared the list,
        /// so no live sinks are discarded.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint cp = null;
            // The GUID passed to FindConnectionPoint selects which outgoing interface on the
            // container to connect to.
            System.Guid guid = new System.Guid(new byte[] { 0x51, 0x69, 0xc8, 0xf, 0xee, 0xc4, 0x5e, 0x4b, 0xb6, 0x47, 0x21, 0x56, 0xad, 0xbf, 0xa7, 0xf });
            var container = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)m_wkConnectionPointContainer.Target;
            // A failing HRESULT from FindConnectionPoint is thrown as an exception, so
            // m_ConnectionPoint stays null and no list is created.
            container.FindConnectionPoint(ref guid, out cp);
            m_ConnectionPoint = cp;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Each subscription gets its own sink and its own Advise, even for a handler already
        /// added. Adding the same handler twice therefore connects two sinks, and it takes two
        /// removals to disconnect both.
        /// </summary>
        public void add_DocumentAdded(IDocumentsEvents_DocumentAddedEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                // The sink starts with every delegate null, and only the one for this event is set
                // below, so this sink ignores every other callback the source sends it.
                var eventSinkHelper = new IDocumentsEvents_SinkHelper();
                int cookie;
                // Advise connects the sink and returns the cookie that Unadvise needs later; if it
                // throws, the sink never reaches the list. Until the delegate is assigned two
                // lines down, any callback arriving at this sink finds a null field and is
                // dropped.
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_DocumentAddedDelegate = handler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        /// <summary>
        /// Matching uses delegate equality, so a different delegate instance with the same target
        /// and method still removes a sink. Only the first match in list order is removed, and a
        /// handler that was never added is ignored.
        /// </summary>
        public void remove_DocumentAdded(IDocumentsEvents_DocumentAddedEventHandler handler)
        {
            lock (this)
            {
                // A null list means nothing is connected, either before the first add or after the
                // last removal.
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }
                // The count is taken before removal, so count == 1 below means the list has just
                // become empty. The loop breaks right after RemoveAt, so the old count is never
                // used to index into the shortened list.
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    var eventSinkHelper = (IDocumentsEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (eventSinkHelper.m_DocumentAddedDelegate != null && eventSinkHelper.m_DocumentAddedDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        // Unadvise uses the cookie saved at Advise time to disconnect exactly this
                        // sink.
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                        // For example, add A, add B, then remove A: the count was 2, so the
                        // connection point is kept. Removing B then sees count == 1, releases the
                        // connection point and resets both fields.
                        if (count == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Same add pattern as DocumentAdded; the new sink carries only m_DocumentRemovedDelegate,
        /// so it reacts to DocumentRemoved callbacks alone.
        /// </summary>
        public void add_DocumentRemoved(IDocumentsEvents_DocumentRemovedEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                var eventSinkHelper = new IDocumentsEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_DocumentRemovedDelegate = handler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        /// <summary>
        /// Searches only sinks whose m_DocumentRemovedDelegate is set, so an equal handler
        /// registered for another event is never removed here.
        /// </summary>
        public void remove_DocumentRemoved(IDocumentsEvents_DocumentRemovedEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    var eventSinkHelper = (IDocumentsEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (eventSinkHelper.m_DocumentRemovedDelegate != null && eventSinkHelper.m_DocumentRemovedDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                        if (count == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Add for DocumentClosed; the sink forwards only that callback, and sinks added earlier
        /// for other events keep sharing the same connection point.
        /// </summary>
        public void add_DocumentClosed(IDocumentsEvents_DocumentClosedEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                var eventSinkHelper = new IDocumentsEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_DocumentClosedDelegate = handler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        /// <summary>
        /// Removing the last sink of any event kind, not just DocumentClosed, releases the shared
        /// connection point, because the count covers the sinks of all events.
        /// </summary>
        public void remove_DocumentClosed(IDocumentsEvents_DocumentClosedEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    var eventSinkHelper = (IDocumentsEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (eventSinkHelper.m_DocumentClosedDelegate != null && eventSinkHelper.m_DocumentClosedDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                        if (count == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Add for WaitForUIMode, following the same order: lazy Init, then Advise, then assign the
        /// delegate.
        /// </summary>
        public void add_WaitForUIMode(IDocumentsEvents_WaitForUIModeEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                var eventSinkHelper = new IDocumentsEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_WaitForUIModeDelegate = handler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        /// <summary>
        /// Remove for WaitForUIMode; does nothing when no sink holds an equal
        /// m_WaitForUIModeDelegate.
        /// </summary>
        public void remove_WaitForUIMode(IDocumentsEvents_WaitForUIModeEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    var eventSinkHelper = (IDocumentsEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (eventSinkHelper.m_WaitForUIModeDelegate != null && eventSinkHelper.m_WaitForUIModeDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                        if (count == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Add for EnterUIMode; each call creates one sink and receives one cookie.
        /// </summary>
        public void add_EnterUIMode(IDocumentsEvents_EnterUIModeEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                var eventSinkHelper = new IDocumentsEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_EnterUIModeDelegate = handler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        /// <summary>
        /// Remove for EnterUIMode; disconnects at most one matching sink per call.
        /// </summary>
        public void remove_EnterUIMode(IDocumentsEvents_EnterUIModeEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    var eventSinkHelper = (IDocumentsEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (eventSinkHelper.m_EnterUIModeDelegate != null && eventSinkHelper.m_EnterUIModeDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                        if (count == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Add for LeaveUIMode, with the same steps as the other add_ methods.
        /// </summary>
        public void add_LeaveUIMode(IDocumentsEvents_LeaveUIModeEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                var eventSinkHelper = new IDocumentsEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_LeaveUIModeDelegate = handler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        /// <summary>
        /// Remove for LeaveUIMode, with the same first-match and last-sink teardown rules.
        /// </summary>
        public void remove_LeaveUIMode(IDocumentsEvents_LeaveUIModeEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    var eventSinkHelper = (IDocumentsEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (eventSinkHelper.m_LeaveUIModeDelegate != null && eventSinkHelper.m_LeaveUIModeDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                        if (count == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Add for DocumentActivated; the sink list grows by one on each successful Advise.
        /// </summary>
        public void add_DocumentActivated(IDocumentsEvents_DocumentActivatedEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                var eventSinkHelper = new IDocumentsEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_DocumentActivatedDelegate = handler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        /// <summary>
        /// Remove for DocumentActivated; when several equal handlers were added, the one added
        /// earliest is disconnected first.
        /// </summary>
        public void remove_DocumentActivated(IDocumentsEvents_DocumentActivatedEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    var eventSinkHelper = (IDocumentsEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (eventSinkHelper.m_DocumentActivatedDelegate != null && eventSinkHelper.m_DocumentActivatedDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                        if (count == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Add for DocumentTitleChanged, storing the handler after Advise like the rest.
        /// </summary>
        public void add_DocumentTitleChanged(IDocumentsEvents_DocumentTitleChangedEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                var eventSinkHelper = new IDocumentsEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_DocumentTitleChangedDelegate = handler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        /// <summary>
        /// Remove for DocumentTitleChanged; it takes the same lock, so it cannot interleave with an
        /// add on another thread.
        /// </summary>
        public void remove_DocumentTitleChanged(IDocumentsEvents_DocumentTitleChangedEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    var eventSinkHelper = (IDocumentsEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (eventSinkHelper.m_DocumentTitleChangedDelegate != null && eventSinkHelper.m_DocumentTitleChangedDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                        if (count == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Add for DocumentChanged; if Init or Advise throws, the lock is released and no sink is
        /// recorded.
        /// </summary>
        public void add_DocumentChanged(IDocumentsEvents_DocumentChangedEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                var eventSinkHelper = new IDocumentsEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_DocumentChangedDelegate = handler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        /// <summary>
        /// Remove for DocumentChanged; it follows the same rules as remove_DocumentAdded.
        /// </summary>
        public void remove_DocumentChanged(IDocumentsEvents_DocumentChangedEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    var eventSinkHelper = (IDocumentsEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (eventSinkHelper.m_DocumentChangedDelegate != null && eventSinkHelper.m_DocumentChangedDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                        if (count == 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Only stores a weak reference to the container, and no connection point is looked up
        /// until the first handler is added. The cast throws InvalidCastException if the object
        /// does not implement IConnectionPointContainer.
        /// </summary>
        public IDocumentsEvents_EventProvider(object container)
        {
            m_wkConnectionPointContainer = new System.WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container, false);
        }

        /// <summary>
        /// Runs Finalize directly, then SuppressFinalize stops the garbage collector from calling
        /// the finalizer again for this object.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            System.GC.SuppressFinalize(this);
        }

    }
}
