/*
 * Connects .NET handlers for document added and removed notifications to a COM connection point.
 * Adding a handler takes the provider's lock, finds the connection point on first use through the
 * weakly held container, and advises a new sink helper that carries only that delegate and the
 * cookie returned by Advise. Removing a handler finds the first sink whose matching delegate
 * equals it and unadvises its cookie. When the last sink goes, the connection point is released,
 * so a later add starts again from Init.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;

namespace RendaVan
{
    internal sealed partial class DDocumentClassifierClassEvents_EventProvider : DDocumentClassifierClassEvents_Event, System.IDisposable
    {
        /// <summary>
        /// Held weakly so the provider does not keep the COM container alive; false makes it a
        /// short weak reference. Its target is read only in Init, so the container must still be
        /// reachable when the first handler is added.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// One sink per added handler, in the order they were added; null before the first add and
        /// again after the last removal.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means not connected; each add method checks it to decide whether Init must run
        /// first.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint = null;
        /// <summary>
        /// Called under the lock only while m_ConnectionPoint is null: asks the container for the
        /// connection point of the fixed interface ID and starts an empty sink list.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = null;
            // Guid(byte[]) requires exactly 16 bytes; this interface ID decides which connection
            // point the container returns.
            System.Guid iidd = new System.Guid(new byte[] { 57, 212, 231, 137, 24, 161, 170, 64, 139, 238, 37, 177, 102, 125, 168, 38 });
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref iidd, out pConnectionPoint);
            m_ConnectionPoint = pConnectionPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        /// <summary>
        /// Each call advises a separate sink, so adding the same delegate twice gives two
        /// subscriptions and two cookies, and each needs its own remove.
        /// </summary>
        public void add_DocumentAdded(DDocumentClassifierClassEvents_DocumentAddedEventHandler theDelegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                DDocumentClassifierClassEvents_SinkHelper aEventSinkHelper = new DDocumentClassifierClassEvents_SinkHelper();
                int dwCookie;
                // Advise gives the sink to the COM source and returns the cookie that Unadvise
                // needs later. The delegate is stored only after this call, which is why the sink
                // checks it for null before invoking.
                m_ConnectionPoint.Advise(aEventSinkHelper, out dwCookie);
                aEventSinkHelper.m_dwCookie = dwCookie;
                aEventSinkHelper.m_DocumentAddedDelegate = theDelegate;
                m_aEventSinkHelpers.Add(aEventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes one subscription for the delegate; if nothing matches, or nothing was ever
        /// added, the call does nothing.
        /// </summary>
        public void remove_DocumentAdded(DDocumentClassifierClassEvents_DocumentAddedEventHandler theDelegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int aSize = m_aEventSinkHelpers.Count;
                    for (int aCount = 0; (aCount < aSize); aCount = (aCount + 1))
                    {
                        DDocumentClassifierClassEvents_SinkHelper aSinkHelper = ((DDocumentClassifierClassEvents_SinkHelper)(m_aEventSinkHelpers[aCount]));
                        // Sinks from add_DocumentRemoved leave this delegate null, so the null
                        // test skips them.
                        if (((aSinkHelper.m_DocumentAddedDelegate != null)
                                    && (aSinkHelper.m_DocumentAddedDelegate.Equals(theDelegate) == true)))
                        {
                            // The sink leaves the list before Unadvise, and the loop breaks right
                            // after, because aSize and the later indexes no longer hold once an
                            // entry is gone.
                            m_aEventSinkHelpers.RemoveAt(aCount);
                            m_ConnectionPoint.Unadvise(aSinkHelper.m_dwCookie);
                            // aSize was counted before RemoveAt, so 1 means this was the last
                            // sink. With two handlers added, the first removal sees 2 and keeps
                            // the connection; the second sees 1 and releases it.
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
        /// Same flow as add_DocumentAdded, but the delegate goes into the removed-event slot of the
        /// new sink.
        /// </summary>
        public void add_DocumentRemoved(DDocumentClassifierClassEvents_DocumentRemovedEventHandler theDelegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                DDocumentClassifierClassEvents_SinkHelper aEventSinkHelper = new DDocumentClassifierClassEvents_SinkHelper();
                int dwCookie;
                m_ConnectionPoint.Advise(aEventSinkHelper, out dwCookie);
                aEventSinkHelper.m_dwCookie = dwCookie;
                aEventSinkHelper.m_DocumentRemovedDelegate = theDelegate;
                m_aEventSinkHelpers.Add(aEventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Mirrors remove_DocumentAdded, matching only sinks whose removed-event delegate is set
        /// and equal.
        /// </summary>
        public void remove_DocumentRemoved(DDocumentClassifierClassEvents_DocumentRemovedEventHandler theDelegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int aSize = m_aEventSinkHelpers.Count;
                    for (int aCount = 0; (aCount < aSize); aCount = (aCount + 1))
                    {
                        DDocumentClassifierClassEvents_SinkHelper aSinkHelper = ((DDocumentClassifierClassEvents_SinkHelper)(m_aEventSinkHelpers[aCount]));
                        if (((aSinkHelper.m_DocumentRemovedDelegate != null)
                                    && (aSinkHelper.m_DocumentRemovedDelegate.Equals(theDelegate) == true)))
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
        /// The cast happens here, so an argument that does not implement IConnectionPointContainer
        /// throws InvalidCastException at construction rather than at the first add.
        /// </summary>
        public DDocumentClassifierClassEvents_EventProvider(object pContainer)
        {
            m_wkConnectionPointContainer = new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(pContainer)), false);
        }
        /// <summary>
        /// Calls Finalize directly, then GC.SuppressFinalize keeps the runtime from finalizing this
        /// object later.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
}
