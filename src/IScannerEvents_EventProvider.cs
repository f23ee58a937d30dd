/*
 * Connects .NET delegates for four scanner events (progress, continue, finished, init-finished) to
 * a COM connection point. Each add call finds the connection point on first use, registers a new
 * sink helper that holds only that delegate, and stores the helper with its cookie in a shared
 * list. Each remove call unregisters the first helper whose delegate equals the argument. When
 * that helper was the only one left, it also releases the connection point and clears the list, so
 * the next add starts over through Init. All adds and removes lock on the instance, because they
 * share the list and the connection point.
 */
namespace RendaVan {
    using System;
    using System.Runtime.InteropServices;
    using System.Collections;


    internal sealed partial class IScannerEvents_EventProvider : IScannerEvents_Event, IDisposable
    {
        /// <summary>
        /// Set once by the constructor and never cleared, so Init can run again after a full
        /// teardown.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One entry per subscription, of any event type. Null before the first add and again after
        /// the last remove; the remove methods treat null as zero entries.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means no subscriptions are active. The add methods test it to decide whether Init
        /// must run.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the connection point for the fixed interface identifier below and starts an
        /// empty helper list. It is called only under the lock, and only while the connection point
        /// is null.
        /// </summary>
        private void Init()
        {
            UCOMIConnectionPoint tempConnectionPoint = null;
            Guid tempGuid = new Guid(new byte[]{0x7e, 0xa6, 0xee, 0xa7, 0x7d, 0xfe, 0x56, 0x42, 0xb7, 0xc7, 0x5d, 0xe2, 0x63, 0x94, 0x2d, 0x35});
            m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
            m_ConnectionPoint = tempConnectionPoint;
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Every call makes a separate Advise on the COM side, even for the same handler, so adding
        /// a handler twice needs two removes.
        /// </summary>
        public void add_ScanProgress(IScannerEvents_ScanProgressEventHandler handler)
        {
            lock(this)
            {
                if(m_ConnectionPoint == null) {
                    Init();
                }

                IScannerEvents_SinkHelper tempSinkHelper = new IScannerEvents_SinkHelper();
                int dwCookie = 0;
                // The cookie returned here is kept on the helper because Unadvise needs it to end
                // this one registration.
                m_ConnectionPoint.Advise(tempSinkHelper, out dwCookie);
                tempSinkHelper.m_dwCookie = dwCookie;
                tempSinkHelper.m_ScanProgressDelegate = handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }

        /// <summary>
        /// Removes only the first match. For example, with three helpers and a match at index 1, it
        /// removes that entry, unadvises its cookie, and breaks because count (3) is greater than
        /// 1, so the connection stays open. If no entry matches, nothing changes.
        /// </summary>
        public void remove_ScanProgress(IScannerEvents_ScanProgressEventHandler handler)
        {
            lock(this)
            {
                // Count is read before any removal, so it still includes the entry that is about
                // to be removed.
                int count = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < count)
                {
                    do
                    {
                        IScannerEvents_SinkHelper tempSinkHelper = ((IScannerEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // Helpers for other event types have this field null, so they are skipped
                        // even when other delegates match.
                        if(tempSinkHelper.m_ScanProgressDelegate != null && tempSinkHelper.m_ScanProgressDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            // A count of 1 means the list is now empty, so the code falls through
                            // to release the connection point.
                            if (1 < count)
                                break;
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            // Setting both fields to null puts the provider back in its initial
                            // state, which the add methods detect through the null connection
                            // point.
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        index++;
                    }
                    while (index < count);
                }
            }
        }

        /// <summary>
        /// Same registration sequence as add_ScanProgress, but it fills the ScanContinue delegate
        /// field of the helper.
        /// </summary>
        public void add_ScanContinue(IScannerEvents_ScanContinueEventHandler handler)
        {
            lock(this)
            {
                if(m_ConnectionPoint == null) {
                    Init();
                }

                IScannerEvents_SinkHelper tempSinkHelper = new IScannerEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(tempSinkHelper, out dwCookie);
                tempSinkHelper.m_dwCookie = dwCookie;
                tempSinkHelper.m_ScanContinueDelegate = handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }

        /// <summary>
        /// Same search and teardown as remove_ScanProgress, but it compares only the ScanContinue
        /// delegate field.
        /// </summary>
        public void remove_ScanContinue(IScannerEvents_ScanContinueEventHandler handler)
        {
            lock(this)
            {
                int count = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < count)
                {
                    do
                    {
                        IScannerEvents_SinkHelper tempSinkHelper = ((IScannerEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if(tempSinkHelper.m_ScanContinueDelegate != null && tempSinkHelper.m_ScanContinueDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            if (1 < count)
                                break;
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        index++;
                    }
                    while (index < count);
                }
            }
        }

        /// <summary>
        /// Same registration sequence as the other add methods, storing the handler in the
        /// ScanFinished field.
        /// </summary>
        public void add_ScanFinished(IScannerEvents_ScanFinishedEventHandler handler)
        {
            lock(this)
            {
                if(m_ConnectionPoint == null) {
                    Init();
                }

                IScannerEvents_SinkHelper tempSinkHelper = new IScannerEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(tempSinkHelper, out dwCookie);
                tempSinkHelper.m_dwCookie = dwCookie;
                tempSinkHelper.m_ScanFinishedDelegate = handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }

        /// <summary>
        /// Matches only on the ScanFinished field, so a handler added for another event is never
        /// removed here.
        /// </summary>
        public void remove_ScanFinished(IScannerEvents_ScanFinishedEventHandler handler)
        {
            lock(this)
            {
                int count = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < count)
                {
                    do
                    {
                        IScannerEvents_SinkHelper tempSinkHelper = ((IScannerEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if(tempSinkHelper.m_ScanFinishedDelegate != null && tempSinkHelper.m_ScanFinishedDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            if (1 < count)
                                break;
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        index++;
                    }
                    while (index < count);
                }
            }
        }

        /// <summary>
        /// Same registration sequence, storing the handler in the ScanInitFinished field.
        /// </summary>
        public void add_ScanInitFinished(IScannerEvents_ScanInitFinishedEventHandler handler)
        {
            lock(this)
            {
                if(m_ConnectionPoint == null) {
                    Init();
                }

                IScannerEvents_SinkHelper tempSinkHelper = new IScannerEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(tempSinkHelper, out dwCookie);
                tempSinkHelper.m_dwCookie = dwCookie;
                tempSinkHelper.m_ScanInitFinishedDelegate = handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }

        /// <summary>
        /// After the last helper of any type is removed, the shared connection point is released
        /// here as well.
        /// </summary>
        public void remove_ScanInitFinished(IScannerEvents_ScanInitFinishedEventHandler handler)
        {
            lock(this)
            {
                int count = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 < count)
                {
                    do
                    {
                        IScannerEvents_SinkHelper tempSinkHelper = ((IScannerEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if(tempSinkHelper.m_ScanInitFinishedDelegate != null && tempSinkHelper.m_ScanInitFinishedDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            if (1 < count)
                                break;
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        index++;
                    }
                    while (index < count);
                }
            }
        }

        /// <summary>
        /// The argument must implement the connection-point container interface, or the cast throws
        /// InvalidCastException. No COM call happens until the first add.
        /// </summary>
        public IScannerEvents_EventProvider(Object connectionPointContainer)
        {
            m_ConnectionPointContainer = (UCOMIConnectionPointContainer)connectionPointContainer;
        }

        /// <summary>
        /// Runs the Finalize logic directly, then calls GC.SuppressFinalize so the garbage
        /// collector does not run it a second time.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            GC.SuppressFinalize(this);
        }
    }
}
