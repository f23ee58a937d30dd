/*
 * Connects .NET delegates to COM connection-point events for the DRecognitionLanguagesEvents,
 * IRecognitionLanguagesEvents and DPagesEvents interfaces. Each interface has two parts. A sink
 * helper implements the COM event interface and forwards each callback to the one delegate it
 * stores. An event provider implements the add_/remove_ accessors. Adding a handler finds the
 * connection point on the container the first time, advises a new sink, and records that sink with
 * its cookie in a list. Removing a handler finds the matching sink and unadvises its cookie; once
 * no sinks are left, it releases the connection point and clears both fields, all under lock
 * (this).
 */
namespace RendaVan
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;


    /// <summary>
    /// With ClassInterfaceType.None, COM sees this object only through the event interface it
    /// implements, and that is the interface the connection point calls back on. FHidden keeps the
    /// type out of type-library browsing.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class DRecognitionLanguagesEvents_SinkHelper : DRecognitionLanguagesEvents
    {
        /// <summary>
        /// Holds the single handler this sink forwards to. add_LanguageChanged assigns it only
        /// after Advise, so for a short window the sink is connected while this field is still
        /// null.
        /// </summary>
        public DRecognitionLanguagesEvents_LanguageChangedEventHandler m_LanguageChangedDelegate;
        /// <summary>
        /// Holds the cookie IConnectionPoint.Advise returned for this sink. remove_LanguageChanged
        /// hands it back to Unadvise, so it must come from this sink's own Advise call.
        /// </summary>
        public System.Int32 m_dwCookie;

        /// <summary>
        /// The event source calls this on every advised sink. Each sink invokes only its own
        /// delegate, so a handler that was added twice runs twice per event.
        /// </summary>
        public void LanguageChanged(LANGUAGES Language, System.Boolean NotFoundExactFile)
        {
            // If the delegate has not been assigned yet, or is null, the event is dropped without
            // error.
            if (m_LanguageChangedDelegate != null)
            {
                m_LanguageChangedDelegate(Language, NotFoundExactFile);
            }
            return;
        }

        /// <summary>
        /// Internal, so only the provider creates sinks. The provider fills in both fields after
        /// advising.
        /// </summary>
        internal DRecognitionLanguagesEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_LanguageChangedDelegate = null;
        }
    }

    internal sealed partial class DRecognitionLanguagesEvents_EventProvider : DRecognitionLanguagesEvents_Event, IDisposable
    {
        /// <summary>
        /// A weak reference, so the provider does not keep the COM container alive. Init reads
        /// Target only when the first handler is added.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// Holds one entry per added handler, in the order they were added. It is null before the
        /// first add and again after the last handler is removed.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means no connection. The add accessor runs Init when it sees null, and the remove
        /// accessor sets it back to null after releasing it.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up this interface's connection point by the ID in CPGuid and starts an empty sink
        /// list. It is called only from the add accessor, under the lock, while m_ConnectionPoint
        /// is null.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmpConnectionPoint = null;
            // The event interface ID, built from its 16 raw bytes. FindConnectionPoint must
            // recognise this exact ID.
            System.Guid CPGuid = new System.Guid(new System.Byte[] { 200, 
                                                                     149, 
                                                                     48, 
                                                                     118, 
                                                                     39, 
                                                                     27, 
                                                                     97, 
                                                                     68, 
                                                                     159, 
                                                                     221, 
                                                                     62, 
                                                                     197, 
                                                                     76, 
                                                                     208, 
                                                                     191, 
                                                                     157 });
            if (tmpConnectionPoint == null)
            {
                // The weak reference is read at the moment of the first subscription. The cast
                // requires that the stored object still implements IConnectionPointContainer.
                System.Runtime.InteropServices.ComTypes.IConnectionPointContainer tmpCPC = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(m_wkConnectionPointContainer.Target));
                // The ComTypes signature declares the GUID as ref. The connection point found
                // comes back through the out parameter.
                tmpCPC.FindConnectionPoint(ref CPGuid, out tmpConnectionPoint);
            }
            m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(tmpConnectionPoint));
            // A new list goes with the newly found connection point, so every cookie stored in it
            // belongs to m_ConnectionPoint.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
            return;
        }

        /// <summary>
        /// Event add accessor. Each call creates a new sink and gets a new Advise cookie, even for
        /// a handler already present, so one handler can be connected several times.
        /// </summary>
        public void add_LanguageChanged(DRecognitionLanguagesEvents_LanguageChangedEventHandler handler)
        {
            // The lock covers the lazy Init, the Advise and the list update together, so two
            // concurrent adds cannot both run Init or interleave their list changes.
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                DRecognitionLanguagesEvents_SinkHelper tmpSinkHelper = new DRecognitionLanguagesEvents_SinkHelper();
                System.Int32 dwCookie;
                // Advise passes the sink to the COM source and returns the cookie for this
                // connection. From this point the source may call the sink.
                m_ConnectionPoint.Advise(tmpSinkHelper, out dwCookie);
                tmpSinkHelper.m_dwCookie = dwCookie;
                // Set after Advise, so an event fired in between reaches the sink with a null
                // delegate and its null check drops it.
                tmpSinkHelper.m_LanguageChangedDelegate = handler;
                // The list keeps a managed reference to the sink and lets the remove accessor find
                // its cookie later.
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            return;
        }

        /// <summary>
        /// Event remove accessor. It unadvises at most one sink: the first one, in add order, whose
        /// delegate equals handler. If the handler was never added, or nothing is connected,
        /// nothing changes.
        /// </summary>
        public void remove_LanguageChanged(DRecognitionLanguagesEvents_LanguageChangedEventHandler handler)
        {
            lock (this)
            {
                // The list is null before any add and after the last remove; in either case there
                // is nothing to disconnect.
                if (m_aEventSinkHelpers != null)
                {
                    // cnt is the count before removal, and the cnt <= 1 test below depends on
                    // that. A value of 1 means the list is empty once this sink is removed.
                    System.Int32 cnt = m_aEventSinkHelpers.Count;
                    for (System.Int32 i = 0; i < cnt; i++)
                    {
                        DRecognitionLanguagesEvents_SinkHelper tmpSink = ((DRecognitionLanguagesEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        // Delegate Equals compares target and method, so a new delegate built from
                        // the same instance method matches the stored one.
                        if (tmpSink.m_LanguageChangedDelegate != null && tmpSink.m_LanguageChangedDelegate.Equals(handler))
                        {
                            // Example: with handlers A then B added, removing A sees cnt = 2 and
                            // matches at i = 0. It removes A's sink and unadvises its cookie, but
                            // keeps the connection point because 2 > 1.
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                            // The connection point is released only when this was the last sink,
                            // and both fields are then nulled so the next add runs Init again. In
                            // the example, removing B next sees cnt = 1 and takes this branch.
                            if (cnt <= 1)
                            {
                                // ReleaseComObject drops the runtime callable wrapper's reference
                                // to the connection point. Nulling the field right after stops the
                                // released wrapper from being reused.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Stops at the first match, so one call disconnects exactly one sink
                            // even if the handler was added several times.
                            break;
                        }
                    }
                }
            }
            return;
        }    
        /// <summary>
        /// Only stores the container; no connection point is looked up until a handler is added.
        /// The cast throws InvalidCastException if container does not implement
        /// IConnectionPointContainer.
        /// </summary>
        public DRecognitionLanguagesEvents_EventProvider(System.Object container)
        {
            m_wkConnectionPointContainer = new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container)));
            return;
        }
        
        /// <summary>
        /// Calls Finalize directly, then tells the garbage collector not to finalize this instance,
        /// so that cleanup does not run a second time.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            System.GC.SuppressFinalize(this);
            return;
        }
    }

    /// <summary>
    /// Plays the same role for IRecognitionLanguagesEvents as the sink above does for the D
    /// interface. The connection point reaches it through IRecognitionLanguagesEvents.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IRecognitionLanguagesEvents_SinkHelper : IRecognitionLanguagesEvents
    {
        /// <summary>
        /// The provider's add accessor sets this once. The remove accessor compares against this
        /// field to find the sink.
        /// </summary>
        public IRecognitionLanguagesEvents_LanguageChangedEventHandler m_LanguageChangedDelegate;
        /// <summary>
        /// Stays zero until Advise returns. Unadvise later needs the value stored here.
        /// </summary>
        public System.Int32 m_dwCookie;

        /// <summary>
        /// Passes Language and NotFoundExactFile to the stored handler unchanged. Nothing is
        /// returned to the COM caller.
        /// </summary>
        public void LanguageChanged(LANGUAGES Language, System.Boolean NotFoundExactFile)
        {
            if (m_LanguageChangedDelegate != null)
            {
                m_LanguageChangedDelegate(Language, NotFoundExactFile);
            }
            return;
        }

        /// <summary>
        /// A sink starts with cookie 0 and no handler. It only does anything once the provider has
        /// advised it and filled in the delegate.
        /// </summary>
        internal IRecognitionLanguagesEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_LanguageChangedDelegate = null;
        }
    }

    internal sealed partial class IRecognitionLanguagesEvents_EventProvider : IRecognitionLanguagesEvents_Event, IDisposable
    {
        /// <summary>
        /// Same weak-reference rule as the other providers: the container is not kept alive by this
        /// field.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// Each entry is an IRecognitionLanguagesEvents_SinkHelper, and the remove loop casts it
        /// back to that type.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Stays separate from the D provider's connection point, because each provider binds to
        /// its own interface ID.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Performs the same lazy setup as the other providers, but with this interface's ID, so it
        /// binds to a different connection point on the same kind of container.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmpConnectionPoint = null;
            // These bytes differ from the DRecognitionLanguagesEvents ID. Each provider must
            // request its own interface's ID.
            System.Guid CPGuid = new System.Guid(new System.Byte[] { 229, 
                                                                     3, 
                                                                     62, 
                                                                     14, 
                                                                     38, 
                                                                     81, 
                                                                     217, 
                                                                     69, 
                                                                     171, 
                                                                     187, 
                                                                     236, 
                                                                     183, 
                                                                     4, 
                                                                     206, 
                                                                     6, 
                                                                     45 });
            if (tmpConnectionPoint == null)
            {
                // If the container has already been collected, Target is null and the call below
                // throws NullReferenceException.
                System.Runtime.InteropServices.ComTypes.IConnectionPointContainer tmpCPC = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(m_wkConnectionPointContainer.Target));
                tmpCPC.FindConnectionPoint(ref CPGuid, out tmpConnectionPoint);
            }
            m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(tmpConnectionPoint));
            // The sink list is created only together with a found connection point.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
            return;
        }

        /// <summary>
        /// The lock is on this provider only. Other providers lock on themselves, so subscribing
        /// here does not block them.
        /// </summary>
        public void add_LanguageChanged(IRecognitionLanguagesEvents_LanguageChangedEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                IRecognitionLanguagesEvents_SinkHelper tmpSinkHelper = new IRecognitionLanguagesEvents_SinkHelper();
                System.Int32 dwCookie;
                // If Advise throws, nothing has been added to the list yet. The connection point
                // found by Init stays in place for the next add.
                m_ConnectionPoint.Advise(tmpSinkHelper, out dwCookie);
                tmpSinkHelper.m_dwCookie = dwCookie;
                // This is the only place the handler is stored; the sink does not hold it anywhere
                // else.
                tmpSinkHelper.m_LanguageChangedDelegate = handler;
                // The sink is appended, so when a handler is duplicated, the remove search finds
                // the earlier sink first.
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            return;
        }

        /// <summary>
        /// Mirrors the add accessor. One call undoes one earlier add of an equal delegate.
        /// </summary>
        public void remove_LanguageChanged(IRecognitionLanguagesEvents_LanguageChangedEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // cnt is read once, and the search ends at the first match.
                    System.Int32 cnt = m_aEventSinkHelpers.Count;
                    for (System.Int32 i = 0; i < cnt; i++)
                    {
                        IRecognitionLanguagesEvents_SinkHelper tmpSink = ((IRecognitionLanguagesEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (tmpSink.m_LanguageChangedDelegate != null && tmpSink.m_LanguageChangedDelegate.Equals(handler))
                        {
                            // The sink leaves the list before Unadvise is called.
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                            // cnt = 1 means this was the only sink. The connection point is then
                            // released, and the next add looks it up afresh.
                            if (cnt <= 1)
                            {
                                // Only the wrapper's reference is dropped here; the container
                                // stays with the weak reference.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            return;
        }    
        /// <summary>
        /// Stores only a weak reference to the container; nothing connects until a handler is
        /// added.
        /// </summary>
        public IRecognitionLanguagesEvents_EventProvider(System.Object container)
        {
            m_wkConnectionPointContainer = new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container)));
            return;
        }
        
        /// <summary>
        /// Runs the same Finalize-then-suppress sequence as the other providers.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            System.GC.SuppressFinalize(this);
            return;
        }
    }

    /// <summary>
    /// One sink class serves all ten page events. The provider creates a separate sink for each
    /// added handler and fills in only the field for that event, so every other callback on that
    /// sink finds a null field and does nothing.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class DPagesEvents_SinkHelper : DPagesEvents
    {
        /// <summary>
        /// A given sink has exactly one of these ten fields set, by whichever add_ accessor created
        /// it.
        /// </summary>
        public DPagesEvents_PageStateChangedEventHandler m_PageStateChangedDelegate;
        public DPagesEvents_ActivePageChangedEventHandler m_ActivePageChangedDelegate;
        public DPagesEvents_StatisticsChangedEventHandler m_StatisticsChangedDelegate;
        public DPagesEvents_PageInsertedEventHandler m_PageInsertedDelegate;
        public DPagesEvents_PageRemovedEventHandler m_PageRemovedDelegate;
        public DPagesEvents_PagesRemovedEventHandler m_PagesRemovedDelegate;
        public DPagesEvents_PageMovedEventHandler m_PageMovedDelegate;
        public DPagesEvents_PagesMovedEventHandler m_PagesMovedDelegate;
        public DPagesEvents_ImageChangedEventHandler m_ImageChangedDelegate;
        public DPagesEvents_PagesReorderedEventHandler m_PagesReorderedDelegate;
        /// <summary>
        /// This cookie identifies the sink to the single connection point shared by all ten page
        /// events.
        /// </summary>
        public System.Int32 m_dwCookie;

        /// <summary>
        /// Forwards the old and new PAGESTATE values, along with the page and recognition indexes,
        /// in the order received.
        /// </summary>
        public void PageStateChanged(
            Pages PagesCollection, 
            System.Int32 PageIndex, 
            System.Int32 RecognitionIndex, 
            PAGESTATE OldPageState, 
            PAGESTATE NewPageState
            )
        {
            if (m_PageStateChangedDelegate != null)
            {
                m_PageStateChangedDelegate(
                    PagesCollection, 
                    PageIndex, 
                    RecognitionIndex, 
                    OldPageState, 
                    NewPageState
                    );
            }
            return;
        }

        /// <summary>
        /// The arguments arrive in the order new page index, old page index, new recognition index,
        /// old recognition index, and are forwarded in that order. A handler that reads them by
        /// position must follow it.
        /// </summary>
        public void ActivePageChanged(
            Pages PagesCollection, 
            System.Int32 NewActivePageIndex, 
            System.Int32 OldActivePageIndex, 
            System.Int32 NewActiveRecognitonIndex, 
            System.Int32 OldActiveRecognitonIndex
            )
        {
            if (m_ActivePageChangedDelegate != null)
            {
                m_ActivePageChangedDelegate(
                    PagesCollection, 
                    NewActivePageIndex, 
                    OldActivePageIndex, 
                    NewActiveRecognitonIndex, 
                    OldActiveRecognitonIndex
                    );
            }
            return;
        }

        /// <summary>
        /// Every advised sink receives this call, but only sinks created by add_StatisticsChanged
        /// have a non-null field here.
        /// </summary>
        public void StatisticsChanged(
            Pages PagesCollection, 
            System.Int32 PageIndex, 
            System.Int32 RecognitionIndex
            )
        {
            if (m_StatisticsChangedDelegate != null)
            {
                m_StatisticsChangedDelegate(
                    PagesCollection, 
                    PageIndex, 
                    RecognitionIndex
                    );
            }
            return;
        }

        /// <summary>
        /// Forwards the collection and the two indexes unchanged to an add_PageInserted handler.
        /// </summary>
        public void PageInserted(
            Pages PagesCollection, 
            System.Int32 PageIndex, 
            System.Int32 RecognitionIndex
            )
        {
            if (m_PageInsertedDelegate != null)
            {
                m_PageInsertedDelegate(
                    PagesCollection, 
                    PageIndex, 
                    RecognitionIndex
                    );
            }
            return;
        }

        /// <summary>
        /// The single-page removal passes plain Int32 indexes, unlike PagesRemoved.
        /// </summary>
        public void PageRemoved(
            Pages PagesCollection, 
            System.Int32 PageIndex, 
            System.Int32 RecognitionIndex
            )
        {
            if (m_PageRemovedDelegate != null)
            {
                m_PageRemovedDelegate(
                    PagesCollection, 
                    PageIndex, 
                    RecognitionIndex
                    );
            }
            return;
        }

        /// <summary>
        /// Carries System.Array arguments instead of single indexes. This method passes the same
        /// array references on to the handler.
        /// </summary>
        public void PagesRemoved(
            Pages PagesCollection, 
            System.Array PageIndex, 
            System.Array RecognitionIndex
            )
        {
            if (m_PagesRemovedDelegate != null)
            {
                m_PagesRemovedDelegate(
                    PagesCollection, 
                    PageIndex, 
                    RecognitionIndex
                    );
            }
            return;
        }

        /// <summary>
        /// Passes both the current index and NewPageIndex, with RecognitionIndex last, matching the
        /// delegate's parameter order.
        /// </summary>
        public void PageMoved(
            Pages PagesCollection, 
            System.Int32 PageIndex, 
            System.Int32 NewPageIndex, 
            System.Int32 RecognitionIndex
            )
        {
            if (m_PageMovedDelegate != null)
            {
                m_PageMovedDelegate(
                    PagesCollection, 
                    PageIndex, 
                    NewPageIndex, 
                    RecognitionIndex
                    );
            }
            return;
        }

        /// <summary>
        /// The multi-page form of PageMoved. Three arrays are passed through by reference in the
        /// order received.
        /// </summary>
        public void PagesMoved(
            Pages PagesCollection, 
            System.Array PageIndex, 
            System.Array NewPageIndex, 
            System.Array RecognitionIndex
            )
        {
            if (m_PagesMovedDelegate != null)
            {
                m_PagesMovedDelegate(
                    PagesCollection, 
                    PageIndex, 
                    NewPageIndex, 
                    RecognitionIndex
                    );
            }
            return;
        }

        /// <summary>
        /// Forwards only when this sink was created by add_ImageChanged.
        /// </summary>
        public void ImageChanged(
            Pages PagesCollection, 
            System.Int32 PageIndex, 
            System.Int32 RecognitionIndex
            )
        {
            if (m_ImageChangedDelegate != null)
            {
                m_ImageChangedDelegate(
                    PagesCollection, 
                    PageIndex, 
                    RecognitionIndex
                    );
            }
            return;
        }

        /// <summary>
        /// The only page event without indexes: only the collection is forwarded.
        /// </summary>
        public void PagesReordered(
            Pages PagesCollection
            )
        {
            if (m_PagesReorderedDelegate != null)
            {
                m_PagesReorderedDelegate(
                    PagesCollection
                    );
            }
            return;
        }

        /// <summary>
        /// All ten delegates start null, so a new sink ignores every event until its add accessor
        /// assigns one field.
        /// </summary>
        internal DPagesEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_PageStateChangedDelegate = null;
            m_ActivePageChangedDelegate = null;
            m_StatisticsChangedDelegate = null;
            m_PageInsertedDelegate = null;
            m_PageRemovedDelegate = null;
            m_PagesRemovedDelegate = null;
            m_PageMovedDelegate = null;
            m_PagesMovedDelegate = null;
            m_ImageChangedDelegate = null;
            m_PagesReorderedDelegate = null;
        }
    }

    internal sealed partial class DPagesEvents_EventProvider : DPagesEvents_Event, IDisposable
    {
        /// <summary>
        /// The weak container reference is shared by all ten page events.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// A single list holds sinks for every page event kind, mixed together.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// A single connection point serves all ten events, because they belong to one event
        /// interface.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Runs at most once per connected period, when the first handler of any page event kind is
        /// added.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmpConnectionPoint = null;
            // The DPagesEvents interface ID as 16 raw bytes, passed to FindConnectionPoint.
            System.Guid CPGuid = new System.Guid(new System.Byte[] { 33, 
                                                                     129, 
                                                                     58, 
                                                                     21, 
                                                                     19, 
                                                                     208, 
                                                                     205, 
                                                                     78, 
                                                                     158, 
                                                                     146, 
                                                                     185, 
                                                                     63, 
                                                                     161, 
                                                                     216, 
                                                                     64, 
                                                                     63 });
            if (tmpConnectionPoint == null)
            {
                // The same container is read for every page event; only the first add after a full
                // disconnect reaches this.
                System.Runtime.InteropServices.ComTypes.IConnectionPointContainer tmpCPC = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(m_wkConnectionPointContainer.Target));
                // The connection point found here receives Advise calls from all ten add
                // accessors.
                tmpCPC.FindConnectionPoint(ref CPGuid, out tmpConnectionPoint);
            }
            m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(tmpConnectionPoint));
            m_aEventSinkHelpers = new System.Collections.ArrayList();
            return;
        }

        /// <summary>
        /// All ten add accessors share one connection point and one sink list. The first add of any
        /// page event runs Init, and later adds of any kind reuse it.
        /// </summary>
        public void add_PageStateChanged(DPagesEvents_PageStateChangedEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                DPagesEvents_SinkHelper tmpSinkHelper = new DPagesEvents_SinkHelper();
                System.Int32 dwCookie;
                m_ConnectionPoint.Advise(tmpSinkHelper, out dwCookie);
                tmpSinkHelper.m_dwCookie = dwCookie;
                // This assignment alone decides which event the sink answers; a sink created here
                // forwards only PageStateChanged.
                tmpSinkHelper.m_PageStateChangedDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            return;
        }

        /// <summary>
        /// Only sinks whose PageStateChanged field matches are considered, so the same delegate
        /// added for a different event is left alone.
        /// </summary>
        public void remove_PageStateChanged(DPagesEvents_PageStateChangedEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    System.Int32 cnt = m_aEventSinkHelpers.Count;
                    for (System.Int32 i = 0; i < cnt; i++)
                    {
                        DPagesEvents_SinkHelper tmpSink = ((DPagesEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (tmpSink.m_PageStateChangedDelegate != null && tmpSink.m_PageStateChangedDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                            // cnt counts sinks of every event kind. The connection point is
                            // released only when the last sink of any kind is removed, not when
                            // the last PageStateChanged handler goes.
                            if (cnt <= 1)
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
            return;
        }

        /// <summary>
        /// Creates a sink whose other nine delegate fields stay null, so it reacts only to
        /// ActivePageChanged callbacks.
        /// </summary>
        public void add_ActivePageChanged(DPagesEvents_ActivePageChangedEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                DPagesEvents_SinkHelper tmpSinkHelper = new DPagesEvents_SinkHelper();
                System.Int32 dwCookie;
                m_ConnectionPoint.Advise(tmpSinkHelper, out dwCookie);
                tmpSinkHelper.m_dwCookie = dwCookie;
                tmpSinkHelper.m_ActivePageChangedDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            return;
        }

        /// <summary>
        /// Example: with one PageStateChanged handler and one ActivePageChanged handler added,
        /// removing the latter sees cnt = 2, so the connection stays open for the former.
        /// </summary>
        public void remove_ActivePageChanged(DPagesEvents_ActivePageChangedEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    System.Int32 cnt = m_aEventSinkHelpers.Count;
                    for (System.Int32 i = 0; i < cnt; i++)
                    {
                        DPagesEvents_SinkHelper tmpSink = ((DPagesEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        // The null check skips sinks made for other events before Equals is
                        // called.
                        if (tmpSink.m_ActivePageChangedDelegate != null && tmpSink.m_ActivePageChangedDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                            if (cnt <= 1)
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
            return;
        }

        /// <summary>
        /// Uses the same lazy Init path as every other page event, so the order of the first
        /// subscriptions does not matter.
        /// </summary>
        public void add_StatisticsChanged(DPagesEvents_StatisticsChangedEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                DPagesEvents_SinkHelper tmpSinkHelper = new DPagesEvents_SinkHelper();
                System.Int32 dwCookie;
                m_ConnectionPoint.Advise(tmpSinkHelper, out dwCookie);
                tmpSinkHelper.m_dwCookie = dwCookie;
                tmpSinkHelper.m_StatisticsChangedDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            return;
        }

        /// <summary>
        /// A handler added once here and once for PageInserted lives in two sinks, and this call
        /// removes only the StatisticsChanged one.
        /// </summary>
        public void remove_StatisticsChanged(DPagesEvents_StatisticsChangedEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    System.Int32 cnt = m_aEventSinkHelpers.Count;
                    for (System.Int32 i = 0; i < cnt; i++)
                    {
                        DPagesEvents_SinkHelper tmpSink = ((DPagesEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (tmpSink.m_StatisticsChangedDelegate != null && tmpSink.m_StatisticsChangedDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                            if (cnt <= 1)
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
            return;
        }

        /// <summary>
        /// Each PageInserted handler gets its own cookie, independent of cookies held for other
        /// events.
        /// </summary>
        public void add_PageInserted(DPagesEvents_PageInsertedEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                DPagesEvents_SinkHelper tmpSinkHelper = new DPagesEvents_SinkHelper();
                System.Int32 dwCookie;
                m_ConnectionPoint.Advise(tmpSinkHelper, out dwCookie);
                tmpSinkHelper.m_dwCookie = dwCookie;
                tmpSinkHelper.m_PageInsertedDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            return;
        }

        /// <summary>
        /// Searches from index 0, so among duplicates the earliest PageInserted sink is removed
        /// first.
        /// </summary>
        public void remove_PageInserted(DPagesEvents_PageInsertedEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    System.Int32 cnt = m_aEventSinkHelpers.Count;
                    for (System.Int32 i = 0; i < cnt; i++)
                    {
                        DPagesEvents_SinkHelper tmpSink = ((DPagesEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (tmpSink.m_PageInsertedDelegate != null && tmpSink.m_PageInsertedDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                            // The list can still hold other event kinds, and in that case cnt
                            // exceeds 1 and nothing is released.
                            if (cnt <= 1)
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
            return;
        }

        /// <summary>
        /// After Init, the new sink is advised on the shared connection point and only
        /// m_PageRemovedDelegate is filled in.
        /// </summary>
        public void add_PageRemoved(DPagesEvents_PageRemovedEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                DPagesEvents_SinkHelper tmpSinkHelper = new DPagesEvents_SinkHelper();
                System.Int32 dwCookie;
                m_ConnectionPoint.Advise(tmpSinkHelper, out dwCookie);
                tmpSinkHelper.m_dwCookie = dwCookie;
                tmpSinkHelper.m_PageRemovedDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            return;
        }

        /// <summary>
        /// If every page handler was already removed, the list is null and this returns without a
        /// search.
        /// </summary>
        public void remove_PageRemoved(DPagesEvents_PageRemovedEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    System.Int32 cnt = m_aEventSinkHelpers.Count;
                    for (System.Int32 i = 0; i < cnt; i++)
                    {
                        DPagesEvents_SinkHelper tmpSink = ((DPagesEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (tmpSink.m_PageRemovedDelegate != null && tmpSink.m_PageRemovedDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                            if (cnt <= 1)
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
            return;
        }

        /// <summary>
        /// A handler for the array-based removal event is stored separately from PageRemoved
        /// handlers, even if it is the same delegate type shape.
        /// </summary>
        public void add_PagesRemoved(DPagesEvents_PagesRemovedEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                DPagesEvents_SinkHelper tmpSinkHelper = new DPagesEvents_SinkHelper();
                System.Int32 dwCookie;
                m_ConnectionPoint.Advise(tmpSinkHelper, out dwCookie);
                tmpSinkHelper.m_dwCookie = dwCookie;
                tmpSinkHelper.m_PagesRemovedDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            return;
        }

        /// <summary>
        /// Matches against m_PagesRemovedDelegate only.
        /// </summary>
        public void remove_PagesRemoved(DPagesEvents_PagesRemovedEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    System.Int32 cnt = m_aEventSinkHelpers.Count;
                    for (System.Int32 i = 0; i < cnt; i++)
                    {
                        DPagesEvents_SinkHelper tmpSink = ((DPagesEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (tmpSink.m_PagesRemovedDelegate != null && tmpSink.m_PagesRemovedDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                            if (cnt <= 1)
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
            return;
        }

        /// <summary>
        /// Adding a PageMoved handler reuses the connection point already found by any earlier page
        /// subscription.
        /// </summary>
        public void add_PageMoved(DPagesEvents_PageMovedEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                DPagesEvents_SinkHelper tmpSinkHelper = new DPagesEvents_SinkHelper();
                System.Int32 dwCookie;
                m_ConnectionPoint.Advise(tmpSinkHelper, out dwCookie);
                tmpSinkHelper.m_dwCookie = dwCookie;
                tmpSinkHelper.m_PageMovedDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            return;
        }

        /// <summary>
        /// Matching uses Equals, so removing with a delegate built from the same method and target
        /// detaches the one that was added.
        /// </summary>
        public void remove_PageMoved(DPagesEvents_PageMovedEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    System.Int32 cnt = m_aEventSinkHelpers.Count;
                    for (System.Int32 i = 0; i < cnt; i++)
                    {
                        DPagesEvents_SinkHelper tmpSink = ((DPagesEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (tmpSink.m_PageMovedDelegate != null && tmpSink.m_PageMovedDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                            if (cnt <= 1)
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
            return;
        }

        /// <summary>
        /// A sink created here answers only PagesMoved, the array-based move callback.
        /// </summary>
        public void add_PagesMoved(DPagesEvents_PagesMovedEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                DPagesEvents_SinkHelper tmpSinkHelper = new DPagesEvents_SinkHelper();
                System.Int32 dwCookie;
                m_ConnectionPoint.Advise(tmpSinkHelper, out dwCookie);
                tmpSinkHelper.m_dwCookie = dwCookie;
                tmpSinkHelper.m_PagesMovedDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            return;
        }

        /// <summary>
        /// One call unadvises one PagesMoved sink, and the connection point is released only if no
        /// sinks of any kind remain.
        /// </summary>
        public void remove_PagesMoved(DPagesEvents_PagesMovedEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    System.Int32 cnt = m_aEventSinkHelpers.Count;
                    for (System.Int32 i = 0; i < cnt; i++)
                    {
                        DPagesEvents_SinkHelper tmpSink = ((DPagesEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (tmpSink.m_PagesMovedDelegate != null && tmpSink.m_PagesMovedDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                            if (cnt <= 1)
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
            return;
        }

        /// <summary>
        /// Advise comes before the delegate is assigned, so an ImageChanged event in between is
        /// dropped by the sink.
        /// </summary>
        public void add_ImageChanged(DPagesEvents_ImageChangedEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                DPagesEvents_SinkHelper tmpSinkHelper = new DPagesEvents_SinkHelper();
                System.Int32 dwCookie;
                m_ConnectionPoint.Advise(tmpSinkHelper, out dwCookie);
                tmpSinkHelper.m_dwCookie = dwCookie;
                tmpSinkHelper.m_ImageChangedDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            return;
        }

        /// <summary>
        /// Removing an ImageChanged handler that was never added leaves every sink and the
        /// connection point as they were.
        /// </summary>
        public void remove_ImageChanged(DPagesEvents_ImageChangedEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    System.Int32 cnt = m_aEventSinkHelpers.Count;
                    for (System.Int32 i = 0; i < cnt; i++)
                    {
                        DPagesEvents_SinkHelper tmpSink = ((DPagesEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (tmpSink.m_ImageChangedDelegate != null && tmpSink.m_ImageChangedDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                            if (cnt <= 1)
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
            return;
        }

        /// <summary>
        /// The sink created here forwards only the parameterless-index PagesReordered callback.
        /// </summary>
        public void add_PagesReordered(DPagesEvents_PagesReorderedEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                DPagesEvents_SinkHelper tmpSinkHelper = new DPagesEvents_SinkHelper();
                System.Int32 dwCookie;
                m_ConnectionPoint.Advise(tmpSinkHelper, out dwCookie);
                tmpSinkHelper.m_dwCookie = dwCookie;
                tmpSinkHelper.m_PagesReorderedDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            return;
        }

        /// <summary>
        /// This is the last of the ten remove accessors, and it follows the same rule as the
        /// others: the first match is removed, and the connection point is released only when the
        /// list empties.
        /// </summary>
        public void remove_PagesReordered(DPagesEvents_PagesReorderedEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    System.Int32 cnt = m_aEventSinkHelpers.Count;
                    for (System.Int32 i = 0; i < cnt; i++)
                    {
                        DPagesEvents_SinkHelper tmpSink = ((DPagesEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (tmpSink.m_PagesReorderedDelegate != null && tmpSink.m_PagesReorderedDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                            if (cnt <= 1)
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
            return;
        }    
        /// <summary>
        /// Stores a weak reference to the container only; no connection is made until the first
        /// add.
        /// </summary>
        public DPagesEvents_EventProvider(System.Object container)
        {
            m_wkConnectionPointContainer = new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container)));
            return;
        }
        
        /// <summary>
        /// Calls Finalize directly, then suppresses finalization so that cleanup does not run
        /// twice.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            System.GC.SuppressFinalize(this);
            return;
        }
    }
}
