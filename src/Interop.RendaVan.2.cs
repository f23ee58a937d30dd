/*
 * Bridges COM connection-point events from scanner and engine objects to .NET delegates. Each
 * event provider holds its source only weakly and looks up the source's connection point lazily,
 * on the first add. Every subscription then gets its own sink helper, registered with Advise and
 * kept in a list with its cookie. Remove finds the first helper holding an equal delegate, drops
 * it and calls Unadvise; once the last helper is gone, it releases the connection point so the
 * next add starts over. Sink helpers receive the COM calls and forward each one to its delegate
 * when one is set.
 */
namespace RendaVan {
    using System;
    using System.Runtime.InteropServices;
    using System.Collections;
    
    
    /// <summary>
    /// ScannersEvents wird vom <see cref="T:RendaVan.Scanners"/> Objekt ausgelöst.
    /// </summary>
    internal sealed partial class IScannersEvents_EventProvider : IScannersEvents_Event, IDisposable
    {
        
        // Maintain a weak reference to the source. This allows it to get garbage
        // collected correctly.
        private System.WeakReference m_wkConnectionPointContainer;
        
        // Saved copy of the event helper. This is how we get to the eventual
        // recipient of the event.
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        // The cached connection point.
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        // Initialize the connection point information.
        private void Init()
        {
            // Called by every add method while m_ConnectionPoint is null, so on the first
            // subscription and again after the last one was removed. It sets the connection point
            // and a new empty helper list together. The remove methods clear both together, so
            // outside the lock the two fields are null or non-null as a pair.
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = null;
            System.Guid tmp_guid;
            byte[] tmp_bytes;
            // The sixteen bytes feed the Guid(byte[]) constructor, and the resulting identifier
            // names the outgoing interface that FindConnectionPoint is asked for. Each provider
            // carries its own table, and changing any byte makes the lookup ask for a different
            // interface.
            tmp_bytes = new byte[16];
            tmp_bytes[0] = 78;
            tmp_bytes[1] = 241;
            tmp_bytes[2] = 183;
            tmp_bytes[3] = 114;
            tmp_bytes[4] = 204;
            tmp_bytes[5] = 233;
            tmp_bytes[6] = 212;
            tmp_bytes[7] = 71;
            tmp_bytes[8] = 170;
            tmp_bytes[9] = 25;
            tmp_bytes[10] = 74;
            tmp_bytes[11] = 82;
            tmp_bytes[12] = 133;
            tmp_bytes[13] = 185;
            tmp_bytes[14] = 191;
            tmp_bytes[15] = 181;
            // The next call casts the weak reference's Target and needs the source to still be
            // alive. A short weak reference's Target is null once the source has been collected,
            // and calling FindConnectionPoint on it then throws instead of yielding a connection
            // point.
            tmp_guid = new System.Guid(tmp_bytes);
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(this.m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref tmp_guid, out pConnectionPoint);
            // The connection point found here is cached and reused by every later add until a
            // remove releases it.
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(pConnectionPoint));
            // A fresh list is made each time Init runs. Helpers from an earlier round were already
            // unadvised and dropped when the list was set to null.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Wird ausgelöst, wenn der Einlesevorgang abgeschlossen wurde und alle erkannten Objekte zur Verfügung stehen
        /// </summary>
        public void add_ScanWizardFinished(IScannersEvents_ScanWizardFinishedEventHandler handler)
        {
            // Locks on the provider instance itself. Every add and remove method of this provider
            // takes the same lock, so lazy initialisation, Advise and list changes from different
            // threads never interleave.
            System.Threading.Monitor.Enter(this);
            try {
                // The connection point is looked up only when a first handler arrives, and again
                // after the last remove released it and nulled this field.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                // Every subscription gets its own helper and its own Advise, even for a handler
                // that was already added. Adding the same handler twice registers two sinks, so
                // the handler runs twice per event and two removes are needed to detach it.
                IScannersEvents_SinkHelper eventSinkHelper = new IScannersEvents_SinkHelper();
                int cookie = 0;
                // Advise hands the helper to the COM source and returns a cookie that later
                // identifies this connection to Unadvise. If Advise throws, the helper is never
                // listed and the finally block still releases the lock.
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // The delegate is stored only after Advise succeeded. An event delivered in
                // between reaches a helper whose delegate is still null, and the helper's null
                // check makes it return without calling anything.
                eventSinkHelper.m_ScanWizardFinishedDelegate = handler;
                // The list is the only place the cookie is kept, so remove can only detach helpers
                // that were listed here.
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                // Runs on success and on any exception from Init or Advise, so the lock is never
                // left held.
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Wird ausgelöst, wenn der Einlesevorgang abgeschlossen wurde und alle erkannten Objekte zur Verfügung stehen
        /// </summary>
        public void remove_ScanWizardFinished(IScannersEvents_ScanWizardFinishedEventHandler handler)
        {
            // Takes the same lock as the add methods, so the search, the removal and the teardown
            // all see one consistent list.
            System.Threading.Monitor.Enter(this);
            try {
                // The list is null before any add and after the last helper was removed. In either
                // case, and when the handler was never added, remove does nothing.
                if ((this.m_aEventSinkHelpers != null))
                {
                    // The count is read once, before any removal. It bounds the scan and, after a
                    // match, tells whether the removed helper was the only one left.
                    int tmpCount = this.m_aEventSinkHelpers.Count;
                    int eventIndex = 0;
                    // A zero count skips the do-while, which would otherwise read element 0 of an
                    // empty list and throw.
                    if ((0 < tmpCount))
                    {
                        // Scans from index 0 in list order, which is subscription order. Example:
                        // with helpers [SettingsLoaded h1, ScanWizardFinished h2,
                        // ScanWizardFinished h2], removing h2 skips index 0 because its
                        // ScanWizardFinished slot is null. Index 1 then matches and is removed,
                        // and index 2 stays subscribed.
                        do {
                            IScannersEvents_SinkHelper eventSinkHelper = ((IScannersEvents_SinkHelper)(this.m_aEventSinkHelpers[eventIndex]));
                            // Only the first helper whose delegate for this event equals the handler
                            // matches, so one call detaches at most one subscription. Helpers made
                            // for other events have a null delegate here and are skipped.
                            if (((eventSinkHelper.m_ScanWizardFinishedDelegate != null) 
                                        && ((System.Convert.ToBoolean((eventSinkHelper.m_ScanWizardFinishedDelegate.Equals(handler) ? -1 : 0)) != false) 
                                        || (System.Convert.ToBoolean((eventSinkHelper.m_ScanWizardFinishedDelegate == null) ? -1 : 0)) != false)))
                            {
                                // The helper leaves the list before Unadvise. If Unadvise throws,
                                // the list no longer holds the helper, and the exception
                                // propagates once the finally block has released the lock.
                                this.m_aEventSinkHelpers.RemoveAt(eventIndex);
                                this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                // tmpCount still holds the count from before RemoveAt, so a value
                                // of 1 means the list is now empty. With tmpCount 3 the connection
                                // point stays; with tmpCount 1 it is torn down.
                                if ((tmpCount <= 1))
                                {
                                    // ReleaseComObject drops the runtime callable wrapper's
                                    // reference to the connection point. Nulling both fields makes
                                    // the next add call Init again for a new connection point and
                                    // list, while removes in the meantime find a null list and do
                                    // nothing.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                // Leaves after the first match. Besides limiting each call to one
                                // subscription, this stops the loop before it could read an entry
                                // shifted down by RemoveAt or touch a list that was just set to
                                // null.
                                break;
                            }
                            // Reached only when the helper did not match. If all tmpCount entries
                            // are checked without a match, the loop ends and the list and
                            // connection point stay as they were.
                            eventIndex = (eventIndex + 1);
                        }
                        while ((eventIndex < tmpCount));
                    }
                }
            }
            finally {
                // Releases the lock even when Unadvise or ReleaseComObject throws.
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Wenn die Einstellungen durch GarsavikSys geladen sind
        /// </summary>
        public void add_SettingsLoaded(IScannersEvents_SettingsLoadedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                IScannersEvents_SinkHelper eventSinkHelper = new IScannersEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // Only this slot is filled on the new helper. Its other delegate slots stay null,
                // which is why the remove methods for the other events pass over it.
                eventSinkHelper.m_SettingsLoadedDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Wenn die Einstellungen durch GarsavikSys geladen sind
        /// </summary>
        public void remove_SettingsLoaded(IScannersEvents_SettingsLoadedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int tmpCount = this.m_aEventSinkHelpers.Count;
                    int eventIndex = 0;
                    if ((0 < tmpCount))
                    {
                        do {
                            IScannersEvents_SinkHelper eventSinkHelper = ((IScannersEvents_SinkHelper)(this.m_aEventSinkHelpers[eventIndex]));
                            // Matches the first helper whose SettingsLoaded delegate equals the
                            // handler.
                            if (((eventSinkHelper.m_SettingsLoadedDelegate != null) 
                                        && ((System.Convert.ToBoolean((eventSinkHelper.m_SettingsLoadedDelegate.Equals(handler) ? -1 : 0)) != false) 
                                        || (System.Convert.ToBoolean((eventSinkHelper.m_SettingsLoadedDelegate == null) ? -1 : 0)) != false)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(eventIndex);
                                this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                // The list is shared with the ScanWizardFinished and
                                // SelectionChanged subscriptions, so teardown happens only when
                                // this removal empties the combined list, whichever event the last
                                // helper belonged to.
                                if ((tmpCount <= 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            eventIndex = (eventIndex + 1);
                        }
                        while ((eventIndex < tmpCount));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Wird aufgerufen, wenn sich der Zustand implizit durch Bewegung der Prüflinge ändert
        /// </summary>
        public void add_SelectionChanged(IScannersEvents_SelectionChangedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                IScannersEvents_SinkHelper eventSinkHelper = new IScannersEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // SelectionChanged subscriptions live in the same helper list and behind the same
                // connection point as the other two events, each with its own cookie.
                eventSinkHelper.m_SelectionChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Wird aufgerufen, wenn sich der Zustand implizit durch Bewegung der Prüflinge ändert
        /// </summary>
        public void remove_SelectionChanged(IScannersEvents_SelectionChangedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int tmpCount = this.m_aEventSinkHelpers.Count;
                    int eventIndex = 0;
                    if ((0 < tmpCount))
                    {
                        do {
                            IScannersEvents_SinkHelper eventSinkHelper = ((IScannersEvents_SinkHelper)(this.m_aEventSinkHelpers[eventIndex]));
                            // Matches the first helper whose SelectionChanged delegate equals the
                            // handler.
                            if (((eventSinkHelper.m_SelectionChangedDelegate != null) 
                                        && ((System.Convert.ToBoolean((eventSinkHelper.m_SelectionChangedDelegate.Equals(handler) ? -1 : 0)) != false) 
                                        || (System.Convert.ToBoolean((eventSinkHelper.m_SelectionChangedDelegate == null) ? -1 : 0)) != false)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(eventIndex);
                                this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                // Shared teardown, worked through: with one SettingsLoaded and one
                                // SelectionChanged helper, removing the SelectionChanged one sees
                                // tmpCount 2 and keeps the connection point. Removing the
                                // SettingsLoaded one afterwards sees tmpCount 1 and releases it.
                                if ((tmpCount <= 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            eventIndex = (eventIndex + 1);
                        }
                        while ((eventIndex < tmpCount));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Keeps the event source only through a weak reference. No connection point is looked up
        /// here; that waits for the first add.
        /// </summary>
        public IScannersEvents_EventProvider(object server)
        {
            // The cast to IConnectionPointContainer throws InvalidCastException if server does not
            // implement it, so an unsuitable source fails at construction. The false argument
            // makes this a short weak reference, whose Target turns null as soon as the source is
            // collected.
            m_wkConnectionPointContainer = new WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)server, false);
        }
        
        /// <summary>
        /// Looks up the non-public instance Finalize method declared on object through reflection
        /// and invokes it on this provider.
        /// </summary>
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // Keeps the garbage collector from also running the finalizer when the provider is
            // later collected.
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// ClassInterfaceType.None stops a class interface from being generated, so COM reaches this
    /// sink only through the event interface it implements. The FHidden flag marks the type as
    /// hidden in the type library.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class DScannerEvents_SinkHelper : DScannerEvents
    {
        
        /// <summary>
        /// Public so the event provider can fill it in after Advise. Each add method of
        /// DScannerEvents_EventProvider sets exactly one of these four slots on a new helper and
        /// leaves the rest null.
        /// </summary>
        public DScannerEvents_ScanInitFinishedEventHandler m_ScanInitFinishedDelegate;
        
        public DScannerEvents_ScanFinishedEventHandler m_ScanFinishedDelegate;
        
        public DScannerEvents_ScanContinueEventHandler m_ScanContinueDelegate;
        
        public DScannerEvents_ScanProgressEventHandler m_ScanProgressDelegate;
        
        // The cookie for the connection.
        public int m_dwCookie;
        
        /// <summary>
        /// Wird nachdem Scannen gefeuert
        /// </summary>
        public void ScanInitFinished(Scanner scanner, int Scans)
        {
            // The source may call any method of the advised interface on every sink. A helper
            // created for another event therefore receives this call too, and it ends here without
            // effect.
            if ((this.m_ScanInitFinishedDelegate != null))
            {
                this.m_ScanInitFinishedDelegate(scanner, Scans);
            }
            else
            {
                return;
            }
        }
        
        /// <summary>
        /// ResultCode is forwarded unchanged; the helper neither checks nor interprets it.
        /// </summary>
        public void ScanFinished(Scanner scanner, int ResultCode)
        {
            if ((this.m_ScanFinishedDelegate != null))
            {
                this.m_ScanFinishedDelegate(scanner, ResultCode);
            }
            else
            {
                return;
            }
        }
        
        /// <summary>
        /// Wenn dieses Event auftritt, muss GarsavikSys erfahren, ob das Programm den Scan
        /// fortführen oder abbrechen möchte.
        /// </summary>
        public void ScanContinue(Scanner scanner, ref bool CONTINUE)
        {
            // CONTINUE is passed by reference, so any value the handler writes goes back to the
            // COM caller. With no handler, the flag returns exactly as the caller passed it in.
            if ((this.m_ScanContinueDelegate != null))
            {
                this.m_ScanContinueDelegate(scanner, ref CONTINUE);
            }
            else
            {
                return;
            }
        }
        
        /// <summary>
        /// Wird aufgerufen, wenn sich der Ausführungszustand geändert hat
        /// </summary>
        public void ScanProgress(Scanner scanner, int actualScan, ref bool abort)
        {
            // abort travels the same way: the handler may set it, and the COM caller reads the
            // result. actualScan is forwarded as given, and without a handler abort is left
            // untouched.
            if ((this.m_ScanProgressDelegate != null))
            {
                this.m_ScanProgressDelegate(scanner, actualScan, ref abort);
            }
            else
            {
                return;
            }
        }
        
        /// <summary>
        /// Internal, so helpers are created only inside this assembly, as the providers' add
        /// methods do. The explicit zero and null assignments match the defaults, and the cookie
        /// stays 0 until the provider stores the one Advise returned.
        /// </summary>
        internal DScannerEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_ScanInitFinishedDelegate = null;
            this.m_ScanFinishedDelegate = null;
            this.m_ScanContinueDelegate = null;
            this.m_ScanProgressDelegate = null;
        }
    }
    
    internal sealed partial class DScannerEvents_EventProvider : DScannerEvents_Event, IDisposable
    {
        
        // Maintain a weak reference to the source. This allows it to get garbage
        // collected correctly.
        private System.WeakReference m_wkConnectionPointContainer;
        
        // Saved copy of the event helper. This is how we get to the eventual
        // recipient of the event.
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        // The cached connection point.
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        // Initialize the connection point information.
        private void Init()
        {
            // Same lazy lookup as in the other providers, but for the interface named by this
            // provider's byte table. The list and connection point created here are shared by the
            // ScanInitFinished, ScanFinished, ScanContinue and ScanProgress subscriptions.
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = null;
            System.Guid tmp_guid;
            byte[] tmp_bytes;
            tmp_bytes = new byte[16];
            tmp_bytes[0] = 230;
            tmp_bytes[1] = 47;
            tmp_bytes[2] = 119;
            tmp_bytes[3] = 114;
            tmp_bytes[4] = 167;
            tmp_bytes[5] = 12;
            tmp_bytes[6] = 210;
            tmp_bytes[7] = 75;
            tmp_bytes[8] = 159;
            tmp_bytes[9] = 8;
            tmp_bytes[10] = 127;
            tmp_bytes[11] = 143;
            tmp_bytes[12] = 110;
            tmp_bytes[13] = 145;
            tmp_bytes[14] = 160;
            tmp_bytes[15] = 72;
            tmp_guid = new System.Guid(tmp_bytes);
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(this.m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref tmp_guid, out pConnectionPoint);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(pConnectionPoint));
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Wird nachdem Scannen gefeuert
        /// </summary>
        public void add_ScanInitFinished(DScannerEvents_ScanInitFinishedEventHandler handler)
        {
            // One lock per provider instance guards all four events' add and remove paths, because
            // they share one list.
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                // DScannerEvents_SinkHelper's ScanInitFinished method calls the delegate stored
                // below whenever the source raises that event, passing the scanner and the Scans
                // count unchanged.
                DScannerEvents_SinkHelper eventSinkHelper = new DScannerEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_ScanInitFinishedDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Wird nachdem Scannen gefeuert
        /// </summary>
        public void remove_ScanInitFinished(DScannerEvents_ScanInitFinishedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int tmpCount = this.m_aEventSinkHelpers.Count;
                    int eventIndex = 0;
                    if ((0 < tmpCount))
                    {
                        do {
                            DScannerEvents_SinkHelper eventSinkHelper = ((DScannerEvents_SinkHelper)(this.m_aEventSinkHelpers[eventIndex]));
                            // Matches the first helper whose ScanInitFinished delegate equals the
                            // handler, and detaches at most one per call.
                            if (((eventSinkHelper.m_ScanInitFinishedDelegate != null) 
                                        && ((System.Convert.ToBoolean((eventSinkHelper.m_ScanInitFinishedDelegate.Equals(handler) ? -1 : 0)) != false) 
                                        || (System.Convert.ToBoolean((eventSinkHelper.m_ScanInitFinishedDelegate == null) ? -1 : 0)) != false)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(eventIndex);
                                this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                // All four events share one list, so the connection point is
                                // released only when this removal takes out the last helper of any
                                // kind. For example, three helpers of mixed events need three
                                // matching removes before Init has to run again.
                                if ((tmpCount <= 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            eventIndex = (eventIndex + 1);
                        }
                        while ((eventIndex < tmpCount));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        public void add_ScanFinished(DScannerEvents_ScanFinishedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                DScannerEvents_SinkHelper eventSinkHelper = new DScannerEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // The handler is later called with the scanner and the result code that the source
                // passes to ScanFinished.
                eventSinkHelper.m_ScanFinishedDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        public void remove_ScanFinished(DScannerEvents_ScanFinishedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int tmpCount = this.m_aEventSinkHelpers.Count;
                    int eventIndex = 0;
                    if ((0 < tmpCount))
                    {
                        do {
                            DScannerEvents_SinkHelper eventSinkHelper = ((DScannerEvents_SinkHelper)(this.m_aEventSinkHelpers[eventIndex]));
                            // Matches the first helper whose ScanFinished delegate equals the
                            // handler.
                            if (((eventSinkHelper.m_ScanFinishedDelegate != null) 
                                        && ((System.Convert.ToBoolean((eventSinkHelper.m_ScanFinishedDelegate.Equals(handler) ? -1 : 0)) != false) 
                                        || (System.Convert.ToBoolean((eventSinkHelper.m_ScanFinishedDelegate == null) ? -1 : 0)) != false)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(eventIndex);
                                this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                if ((tmpCount <= 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            eventIndex = (eventIndex + 1);
                        }
                        while ((eventIndex < tmpCount));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        public void add_ScanContinue(DScannerEvents_ScanContinueEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                DScannerEvents_SinkHelper eventSinkHelper = new DScannerEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // A handler stored here receives CONTINUE by reference through the helper, so
                // whatever it writes is what the source reads back from this sink.
                eventSinkHelper.m_ScanContinueDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        public void remove_ScanContinue(DScannerEvents_ScanContinueEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int tmpCount = this.m_aEventSinkHelpers.Count;
                    int eventIndex = 0;
                    if ((0 < tmpCount))
                    {
                        do {
                            DScannerEvents_SinkHelper eventSinkHelper = ((DScannerEvents_SinkHelper)(this.m_aEventSinkHelpers[eventIndex]));
                            // Matches the first helper whose ScanContinue delegate equals the
                            // handler.
                            if (((eventSinkHelper.m_ScanContinueDelegate != null) 
                                        && ((System.Convert.ToBoolean((eventSinkHelper.m_ScanContinueDelegate.Equals(handler) ? -1 : 0)) != false) 
                                        || (System.Convert.ToBoolean((eventSinkHelper.m_ScanContinueDelegate == null) ? -1 : 0)) != false)))
                            {
                                // Same order as in the other removes: take the helper out of the
                                // list first, then Unadvise with the cookie saved when it was
                                // added.
                                this.m_aEventSinkHelpers.RemoveAt(eventIndex);
                                this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                if ((tmpCount <= 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            eventIndex = (eventIndex + 1);
                        }
                        while ((eventIndex < tmpCount));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Wird aufgerufen, wenn sich der Ausführungszustand geändert hat
        /// </summary>
        public void add_ScanProgress(DScannerEvents_ScanProgressEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                DScannerEvents_SinkHelper eventSinkHelper = new DScannerEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // ScanProgress handlers get actualScan and a by-reference abort flag through the
                // helper's ScanProgress method.
                eventSinkHelper.m_ScanProgressDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Wird aufgerufen, wenn sich der Ausführungszustand geändert hat
        /// </summary>
        public void remove_ScanProgress(DScannerEvents_ScanProgressEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int tmpCount = this.m_aEventSinkHelpers.Count;
                    int eventIndex = 0;
                    if ((0 < tmpCount))
                    {
                        do {
                            DScannerEvents_SinkHelper eventSinkHelper = ((DScannerEvents_SinkHelper)(this.m_aEventSinkHelpers[eventIndex]));
                            // Matches the first helper whose ScanProgress delegate equals the
                            // handler.
                            if (((eventSinkHelper.m_ScanProgressDelegate != null) 
                                        && ((System.Convert.ToBoolean((eventSinkHelper.m_ScanProgressDelegate.Equals(handler) ? -1 : 0)) != false) 
                                        || (System.Convert.ToBoolean((eventSinkHelper.m_ScanProgressDelegate == null) ? -1 : 0)) != false)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(eventIndex);
                                this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                // tmpCount 1 means this helper was the last of all four events'
                                // subscriptions, so the connection point is released and the next
                                // add of any event runs Init again.
                                if ((tmpCount <= 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            eventIndex = (eventIndex + 1);
                        }
                        while ((eventIndex < tmpCount));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        public DScannerEvents_EventProvider(object server)
        {
            // Only the weak reference is stored. A source that is collected before the first add
            // leaves Init with a null Target.
            m_wkConnectionPointContainer = new WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)server, false);
        }
        
        public void Dispose()
        {
            // Same reflective call as in the other providers: object's Finalize is invoked on this
            // instance, followed by SuppressFinalize.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// ScannerEvents wird vom einzelnen Scanner Objekt ausgelöst.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class IScannerEvents_SinkHelper : IScannerEvents
    {
        
        /// <summary>
        /// Filled in by IScannerEvents_EventProvider's add methods, one slot per helper. The type
        /// mirrors DScannerEvents_SinkHelper, but it implements IScannerEvents.
        /// </summary>
        public IScannerEvents_ScanInitFinishedEventHandler m_ScanInitFinishedDelegate;
        
        public IScannerEvents_ScanFinishedEventHandler m_ScanFinishedDelegate;
        
        public IScannerEvents_ScanContinueEventHandler m_ScanContinueDelegate;
        
        public IScannerEvents_ScanProgressEventHandler m_ScanProgressDelegate;
        
        // The cookie for the connection.
        public int m_dwCookie;
        
        /// <summary>
        /// Wird nachdem Scannen gefeuert
        /// </summary>
        public void ScanInitFinished(Scanner scanner, int Scans)
        {
            // Called by the source on every advised sink. Only the helper whose ScanInitFinished
            // slot was filled forwards the call; the others return here.
            if ((this.m_ScanInitFinishedDelegate != null))
            {
                this.m_ScanInitFinishedDelegate(scanner, Scans);
            }
            else
            {
                return;
            }
        }
        
        public void ScanFinished(Scanner scanner, int ResultCode)
        {
            if ((this.m_ScanFinishedDelegate != null))
            {
                this.m_ScanFinishedDelegate(scanner, ResultCode);
            }
            else
            {
                return;
            }
        }
        
        /// <summary>
        /// Wenn dieses Event auftritt, muss GarsavikSys erfahren, ob das Programm den Scan
        /// fortführen oder abbrechen möchte.
        /// </summary>
        public void ScanContinue(Scanner scanner, ref bool CONTINUE)
        {
            // The handler's write to CONTINUE flows back to the COM caller through the ref
            // parameter. Without a handler, the caller's value comes back unchanged.
            if ((this.m_ScanContinueDelegate != null))
            {
                this.m_ScanContinueDelegate(scanner, ref CONTINUE);
            }
            else
            {
                return;
            }
        }
        
        /// <summary>
        /// Wird aufgerufen, wenn sich der Ausführungszustand geändert hat
        /// </summary>
        public void ScanProgress(Scanner scanner, int actualScan, ref bool abort)
        {
            // Same forwarding as for CONTINUE: abort may be changed by the handler, and actualScan
            // is passed as received.
            if ((this.m_ScanProgressDelegate != null))
            {
                this.m_ScanProgressDelegate(scanner, actualScan, ref abort);
            }
            else
            {
                return;
            }
        }
        
        /// <summary>
        /// Internal constructor used by the provider's add methods. The cookie is overwritten with
        /// the value Advise returns before the helper is listed.
        /// </summary>
        internal IScannerEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_ScanInitFinishedDelegate = null;
            this.m_ScanFinishedDelegate = null;
            this.m_ScanContinueDelegate = null;
            this.m_ScanProgressDelegate = null;
        }
    }
    
    internal sealed partial class IScannerEvents_EventProvider : IScannerEvents_Event, IDisposable
    {
        
        // Maintain a weak reference to the source. This allows it to get garbage
        // collected correctly.
        private System.WeakReference m_wkConnectionPointContainer;
        
        // Saved copy of the event helper. This is how we get to the eventual
        // recipient of the event.
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        // The cached connection point.
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        // Initialize the connection point information.
        private void Init()
        {
            // Lazily finds the connection point for this provider's own interface identifier. Its
            // helpers are IScannerEvents_SinkHelper instances, and one list serves all four
            // scanner events.
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = null;
            System.Guid tmp_guid;
            byte[] tmp_bytes;
            tmp_bytes = new byte[16];
            tmp_bytes[0] = 253;
            tmp_bytes[1] = 15;
            tmp_bytes[2] = 230;
            tmp_bytes[3] = 226;
            tmp_bytes[4] = 173;
            tmp_bytes[5] = 54;
            tmp_bytes[6] = 117;
            tmp_bytes[7] = 69;
            tmp_bytes[8] = 139;
            tmp_bytes[9] = 156;
            tmp_bytes[10] = 212;
            tmp_bytes[11] = 199;
            tmp_bytes[12] = 139;
            tmp_bytes[13] = 135;
            tmp_bytes[14] = 73;
            tmp_bytes[15] = 140;
            tmp_guid = new System.Guid(tmp_bytes);
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(this.m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref tmp_guid, out pConnectionPoint);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(pConnectionPoint));
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Wird nachdem Scannen gefeuert
        /// </summary>
        public void add_ScanInitFinished(IScannerEvents_ScanInitFinishedEventHandler handler)
        {
            // Lock on this provider instance, shared with every other add and remove here.
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                IScannerEvents_SinkHelper eventSinkHelper = new IScannerEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // The only delegate slot set on this helper, so remove_ScanInitFinished can find
                // it and the other removes skip it.
                eventSinkHelper.m_ScanInitFinishedDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Wird nachdem Scannen gefeuert
        /// </summary>
        public void remove_ScanInitFinished(IScannerEvents_ScanInitFinishedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int tmpCount = this.m_aEventSinkHelpers.Count;
                    int eventIndex = 0;
                    if ((0 < tmpCount))
                    {
                        do {
                            IScannerEvents_SinkHelper eventSinkHelper = ((IScannerEvents_SinkHelper)(this.m_aEventSinkHelpers[eventIndex]));
                            // Matches the first helper whose ScanInitFinished delegate equals the
                            // handler.
                            if (((eventSinkHelper.m_ScanInitFinishedDelegate != null) 
                                        && ((System.Convert.ToBoolean((eventSinkHelper.m_ScanInitFinishedDelegate.Equals(handler) ? -1 : 0)) != false) 
                                        || (System.Convert.ToBoolean((eventSinkHelper.m_ScanInitFinishedDelegate == null) ? -1 : 0)) != false)))
                            {
                                // The helper is taken out of the list before its cookie is
                                // unadvised.
                                this.m_aEventSinkHelpers.RemoveAt(eventIndex);
                                this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                if ((tmpCount <= 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            eventIndex = (eventIndex + 1);
                        }
                        while ((eventIndex < tmpCount));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same sequence as the other adds: lazy Init, a new helper, Advise for a cookie, store the
        /// delegate, then list the helper.
        /// </summary>
        public void add_ScanFinished(IScannerEvents_ScanFinishedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                IScannerEvents_SinkHelper eventSinkHelper = new IScannerEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_ScanFinishedDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        public void remove_ScanFinished(IScannerEvents_ScanFinishedEventHandler handler)
        {
            // Nothing to remove while the list is null, either before the first add or after the
            // last helper was removed.
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int tmpCount = this.m_aEventSinkHelpers.Count;
                    int eventIndex = 0;
                    if ((0 < tmpCount))
                    {
                        do {
                            IScannerEvents_SinkHelper eventSinkHelper = ((IScannerEvents_SinkHelper)(this.m_aEventSinkHelpers[eventIndex]));
                            // Matches the first helper whose ScanFinished delegate equals the
                            // handler.
                            if (((eventSinkHelper.m_ScanFinishedDelegate != null) 
                                        && ((System.Convert.ToBoolean((eventSinkHelper.m_ScanFinishedDelegate.Equals(handler) ? -1 : 0)) != false) 
                                        || (System.Convert.ToBoolean((eventSinkHelper.m_ScanFinishedDelegate == null) ? -1 : 0)) != false)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(eventIndex);
                                this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                if ((tmpCount <= 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            eventIndex = (eventIndex + 1);
                        }
                        while ((eventIndex < tmpCount));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// A handler added here answers ScanContinue through its ref flag. Adding it twice creates
        /// two sinks, and each of them is called.
        /// </summary>
        public void add_ScanContinue(IScannerEvents_ScanContinueEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                IScannerEvents_SinkHelper eventSinkHelper = new IScannerEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_ScanContinueDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        public void remove_ScanContinue(IScannerEvents_ScanContinueEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int tmpCount = this.m_aEventSinkHelpers.Count;
                    int eventIndex = 0;
                    if ((0 < tmpCount))
                    {
                        do {
                            IScannerEvents_SinkHelper eventSinkHelper = ((IScannerEvents_SinkHelper)(this.m_aEventSinkHelpers[eventIndex]));
                            // Matches the first helper whose ScanContinue delegate equals the
                            // handler.
                            if (((eventSinkHelper.m_ScanContinueDelegate != null) 
                                        && ((System.Convert.ToBoolean((eventSinkHelper.m_ScanContinueDelegate.Equals(handler) ? -1 : 0)) != false) 
                                        || (System.Convert.ToBoolean((eventSinkHelper.m_ScanContinueDelegate == null) ? -1 : 0)) != false)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(eventIndex);
                                this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                // A count of 1 read before RemoveAt means the list is now empty,
                                // so the connection point is released and both fields are nulled.
                                if ((tmpCount <= 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            eventIndex = (eventIndex + 1);
                        }
                        while ((eventIndex < tmpCount));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Wird aufgerufen, wenn sich der Ausführungszustand geändert hat
        /// </summary>
        public void add_ScanProgress(IScannerEvents_ScanProgressEventHandler handler)
        {
            // Same lazy start as the other adds: Init runs only while the connection point is
            // null.
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                IScannerEvents_SinkHelper eventSinkHelper = new IScannerEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_ScanProgressDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Wird aufgerufen, wenn sich der Ausführungszustand geändert hat
        /// </summary>
        public void remove_ScanProgress(IScannerEvents_ScanProgressEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int tmpCount = this.m_aEventSinkHelpers.Count;
                    int eventIndex = 0;
                    if ((0 < tmpCount))
                    {
                        do {
                            IScannerEvents_SinkHelper eventSinkHelper = ((IScannerEvents_SinkHelper)(this.m_aEventSinkHelpers[eventIndex]));
                            // Matches the first helper whose ScanProgress delegate equals the
                            // handler.
                            if (((eventSinkHelper.m_ScanProgressDelegate != null) 
                                        && ((System.Convert.ToBoolean((eventSinkHelper.m_ScanProgressDelegate.Equals(handler) ? -1 : 0)) != false) 
                                        || (System.Convert.ToBoolean((eventSinkHelper.m_ScanProgressDelegate == null) ? -1 : 0)) != false)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(eventIndex);
                                this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                if ((tmpCount <= 1))
                                {
                                    // Drops the wrapper's reference to the connection point. Both
                                    // fields become null, so the next add rebuilds them through
                                    // Init.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            eventIndex = (eventIndex + 1);
                        }
                        while ((eventIndex < tmpCount));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// The server must implement IConnectionPointContainer, or the cast throws here. Only a
        /// short weak reference to it is kept.
        /// </summary>
        public IScannerEvents_EventProvider(object server)
        {
            m_wkConnectionPointContainer = new WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)server, false);
        }
        
        /// <summary>
        /// Invokes object's Finalize on this instance through reflection, then suppresses later
        /// finalization by the GC.
        /// </summary>
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// EngineEvents wird von der <see cref="T:RendaVan.Engine"/> ausgelöst.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class DEngineEvents_SinkHelper : DEngineEvents
    {
        
        /// <summary>
        /// Set by whoever subscribes to ModuleStateChange and null otherwise. The helper calls it
        /// only when it is non-null.
        /// </summary>
        public DEngineEvents_ModuleStateChangeEventHandler m_ModuleStateChangeDelegate;
        
        /// <summary>
        /// Delegate for Help. It is null until assigned, and while null the Help call returns
        /// without effect.
        /// </summary>
        public DEngineEvents_HelpEventHandler m_HelpDelegate;
        
        // The cookie for the connection.
        public int m_dwCookie;
        
        /// <summary>
        /// Wird aufgerufen, wenn sich der Status eines GARSAVIK-System Moduls geändert hat.
        /// </summary>
        public void ModuleStateChange(string ModuleName, string PLUGIN, MODULESTATUS Status)
        {
            // Passes the module name, the plugin string and the MODULESTATUS value straight to the
            // delegate; none of them are checked here.
            if ((this.m_ModuleStateChangeDelegate != null))
            {
                this.m_ModuleStateChangeDelegate(ModuleName, PLUGIN, Status);
            }
            else
            {
                return;
            }
        }
        
        /// <summary>
        /// Wird auf Anfrage von GARSAVIK-System in <see cref="M:RendaVan.Engine.Config(System.Int64,System.Int64)"/> aufgerufen
        /// </summary>
        public void Help(HELPCALLER Reserved, long HelpContext, HELPTYPE HelpType, int Mod)
        {
            // All four arguments are forwarded unchanged, including the HELPCALLER value named
            // Reserved; the helper uses none of them itself.
            if ((this.m_HelpDelegate != null))
            {
                this.m_HelpDelegate(Reserved, HelpContext, HelpType, Mod);
            }
            else
            {
                return;
            }
        }
        
        /// <summary>
        /// The cookie starts at 0, and both delegate slots start null until a subscriber fills one.
        /// </summary>
        internal DEngineEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_ModuleStateChangeDelegate = null;
            this.m_HelpDelegate = null;
        }
    }

}
