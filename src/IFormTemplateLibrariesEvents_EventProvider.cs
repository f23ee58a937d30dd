using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;

namespace RendaVan
{
    internal sealed partial class IFormTemplateLibrariesEvents_EventProvider : IFormTemplateLibrariesEvents_Event, System.IDisposable
    {
        /// <summary>
        /// Held weakly so this provider does not keep the COM source alive. Init reads Target,
        /// which becomes null once the source has been collected.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// Holds one sink per subscribed delegate, each with its own Advise cookie. It is null
        /// whenever no connection point is held.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means not connected. Add methods call Init on demand, and removing the last sink
        /// sets it back to null.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint = null;
        /// <summary>
        /// Finds the connection point for this event interface and starts an empty sink list. It is
        /// only called under the lock while m_ConnectionPoint is null.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = null;
            // This is the interface ID of the outgoing event interface, so FindConnectionPoint
            // must get exactly this ID.
            System.Guid iidd = new System.Guid(new byte[] { 245, 86, 93, 149, 36, 126, 122, 66, 188, 232, 70, 171, 177, 186, 45, 53 });
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref iidd, out pConnectionPoint);
            m_ConnectionPoint = pConnectionPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        public void add_LibraryAdded(IFormTemplateLibrariesEvents_LibraryAddedEventHandler theDelegate)
        {
            // Locking on this instance keeps concurrent add and remove calls from interleaving
            // Init, Advise and changes to the list.
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                // Every handler gets its own sink and its own Advise connection, so the source
                // calls each sink separately.
                IFormTemplateLibrariesEvents_SinkHelper aEventSinkHelper = new IFormTemplateLibrariesEvents_SinkHelper();
                int dwCookie;
                // Advise runs before the sink is stored, so if it throws, the list is left
                // unchanged.
                m_ConnectionPoint.Advise(aEventSinkHelper, out dwCookie);
                // The cookie is kept so that remove can Unadvise exactly this connection.
                aEventSinkHelper.m_dwCookie = dwCookie;
                aEventSinkHelper.m_LibraryAddedDelegate = theDelegate;
                m_aEventSinkHelpers.Add(aEventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        public void remove_LibraryAdded(IFormTemplateLibrariesEvents_LibraryAddedEventHandler theDelegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    // Count is read before RemoveAt, so aSize == 1 below means the list has just
                    // become empty.
                    int aSize = m_aEventSinkHelpers.Count;
                    for (int aCount = 0; (aCount < aSize); aCount = (aCount + 1))
                    {
                        IFormTemplateLibrariesEvents_SinkHelper aSinkHelper = ((IFormTemplateLibrariesEvents_SinkHelper)(m_aEventSinkHelpers[aCount]));
                        // Only the first sink whose delegate equals theDelegate is removed, so a
                        // handler added twice needs two removes. Sinks made for other events have
                        // null in this field and are skipped.
                        if (((aSinkHelper.m_LibraryAddedDelegate != null)
                                    && (aSinkHelper.m_LibraryAddedDelegate.Equals(theDelegate) == true)))
                        {
                            m_aEventSinkHelpers.RemoveAt(aCount);
                            m_ConnectionPoint.Unadvise(aSinkHelper.m_dwCookie);
                            // When the last sink is gone, the connection point is released and the
                            // next add runs Init again.
                            if ((aSize == 1))
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // With the list null, later removes do nothing until an add opens
                                // a new connection.
                                m_aEventSinkHelpers = null;
                            }
                            // Leaving the loop right after RemoveAt keeps it from indexing the
                            // shortened list with the old size.
                            break;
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
        /// This follows the same steps as add_LibraryAdded; only the sink field that receives the
        /// delegate differs.
        /// </summary>
        public void add_LibraryRemoved(IFormTemplateLibrariesEvents_LibraryRemovedEventHandler theDelegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                IFormTemplateLibrariesEvents_SinkHelper aEventSinkHelper = new IFormTemplateLibrariesEvents_SinkHelper();
                int dwCookie;
                m_ConnectionPoint.Advise(aEventSinkHelper, out dwCookie);
                aEventSinkHelper.m_dwCookie = dwCookie;
                aEventSinkHelper.m_LibraryRemovedDelegate = theDelegate;
                m_aEventSinkHelpers.Add(aEventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// This follows the same steps as remove_LibraryAdded but matches on
        /// m_LibraryRemovedDelegate.
        /// </summary>
        public void remove_LibraryRemoved(IFormTemplateLibrariesEvents_LibraryRemovedEventHandler theDelegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int aSize = m_aEventSinkHelpers.Count;
                    for (int aCount = 0; (aCount < aSize); aCount = (aCount + 1))
                    {
                        IFormTemplateLibrariesEvents_SinkHelper aSinkHelper = ((IFormTemplateLibrariesEvents_SinkHelper)(m_aEventSinkHelpers[aCount]));
                        if (((aSinkHelper.m_LibraryRemovedDelegate != null)
                                    && (aSinkHelper.m_LibraryRemovedDelegate.Equals(theDelegate) == true)))
                        {
                            m_aEventSinkHelpers.RemoveAt(aCount);
                            m_ConnectionPoint.Unadvise(aSinkHelper.m_dwCookie);
                            if ((aSize == 1))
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
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// This follows the same steps as add_LibraryAdded; the delegate goes into
        /// m_LibraryNameChangedDelegate.
        /// </summary>
        public void add_LibraryNameChanged(IFormTemplateLibrariesEvents_LibraryNameChangedEventHandler theDelegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                IFormTemplateLibrariesEvents_SinkHelper aEventSinkHelper = new IFormTemplateLibrariesEvents_SinkHelper();
                int dwCookie;
                m_ConnectionPoint.Advise(aEventSinkHelper, out dwCookie);
                aEventSinkHelper.m_dwCookie = dwCookie;
                aEventSinkHelper.m_LibraryNameChangedDelegate = theDelegate;
                m_aEventSinkHelpers.Add(aEventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// This follows the same steps as remove_LibraryAdded but matches on
        /// m_LibraryNameChangedDelegate.
        /// </summary>
        public void remove_LibraryNameChanged(IFormTemplateLibrariesEvents_LibraryNameChangedEventHandler theDelegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int aSize = m_aEventSinkHelpers.Count;
                    for (int aCount = 0; (aCount < aSize); aCount = (aCount + 1))
                    {
                        IFormTemplateLibrariesEvents_SinkHelper aSinkHelper = ((IFormTemplateLibrariesEvents_SinkHelper)(m_aEventSinkHelpers[aCount]));
                        if (((aSinkHelper.m_LibraryNameChangedDelegate != null)
                                    && (aSinkHelper.m_LibraryNameChangedDelegate.Equals(theDelegate) == true)))
                        {
                            m_aEventSinkHelpers.RemoveAt(aCount);
                            m_ConnectionPoint.Unadvise(aSinkHelper.m_dwCookie);
                            if ((aSize == 1))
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
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// The cast throws if pContainer does not implement IConnectionPointContainer, so a wrong
        /// object fails here rather than on the first add.
        /// </summary>
        public IFormTemplateLibrariesEvents_EventProvider(object pContainer)
        {
            m_wkConnectionPointContainer = new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(pContainer)), false);
        }
        public void Dispose()
        {
            // SuppressFinalize follows the cleanup call so that finalization does not repeat it.
            Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
}
