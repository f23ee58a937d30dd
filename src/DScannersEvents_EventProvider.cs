/*
 * Bridges a COM connection-point event source to .NET delegates for three scanner events. The
 * provider keeps only a weak reference to the source object. On the first add it asks that object
 * for the connection point. Each added handler then gets its own sink helper, which is advised
 * separately and stored with its cookie in a shared list. When the source calls a helper, the
 * helper forwards the call to the one delegate it holds. Removing the last listed helper, or
 * calling Finalize, unadvises and releases the connection point and clears the list, so a later
 * add starts over in Init.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace RendaVan
{
	#region Event Args

	/// <summary>
	/// Handler signatures the sink helper calls with the arguments exactly as the source passed
	/// them.
	/// </summary>
	public delegate void DScannersEvents_ScanWizardFinishedEventHandler(Scanners Sender, int Reserved);
	public delegate void DScannersEvents_SettingsLoadedEventHandler(Scanners Sender);
	public delegate void DScannersEvents_SelectionChangedEventHandler(Scanners Sender, Scanner CurrentScanner);
	#endregion

	#region EventProvider

	/// <summary>
	/// Sink object the source calls back. The provider builds one per added handler and sets only
	/// one of its three delegate fields, so the other two methods do nothing. Example: with one
	/// ScanWizardFinished and one SettingsLoaded handler added, two helpers are advised; a
	/// SettingsLoaded call reaches both, but only the second forwards it.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class DScannersEvents_SinkHelper : DScannersEvents
	{
		/// <summary>
		/// Cookie that Advise returned for this helper; remove and Finalize hand it back to
		/// Unadvise. It stays 0 until the provider stores it.
		/// </summary>
		public int m_dwCookie;
		public DScannersEvents_ScanWizardFinishedEventHandler m_ScanWizardFinishedDelegate;
		public void ScanWizardFinished(Scanners Sender, int Reserved)
		{
			// The null check also covers a call that arrives after Advise but before the provider
			// has assigned the delegate.
			if (this.m_ScanWizardFinishedDelegate != null)
			{
				this.m_ScanWizardFinishedDelegate(Sender, Reserved);
			}
		}

		public DScannersEvents_SettingsLoadedEventHandler m_SettingsLoadedDelegate;
		public void SettingsLoaded(Scanners Sender)
		{
			if (this.m_SettingsLoadedDelegate != null)
			{
				this.m_SettingsLoadedDelegate(Sender);
			}
		}

		public DScannersEvents_SelectionChangedEventHandler m_SelectionChangedDelegate;
		public void SelectionChanged(Scanners Sender, Scanner CurrentScanner)
		{
			if (this.m_SelectionChangedDelegate != null)
			{
				this.m_SelectionChangedDelegate(Sender, CurrentScanner);
			}
		}

		internal DScannersEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_ScanWizardFinishedDelegate = null;
			m_SettingsLoadedDelegate = null;
			m_SelectionChangedDelegate = null;
		}

	}

	/// <summary>
	/// Per-source event manager. Every add, remove and Finalize runs under lock(this), so the
	/// helper list and the connection point always change together.
	/// </summary>
	internal sealed class DScannersEvents_EventProvider : DScannersEvents_Event, System.IDisposable
	{
		/// <summary>
		/// Weak reference to the source object, so the provider alone does not keep it alive; Init
		/// reads its Target each time the connection point is looked up again.
		/// </summary>
		private WeakReference m_wkConnectionPointContainer;
		/// <summary>
		/// Helpers currently advised, in the order they were added. The list is null before the
		/// first add and after the connection point is released.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Null means no connection is held; each add_ method tests this to decide whether Init
		/// must run first.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		public void Dispose()
		{
			Finalize();
			System.GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Dispose calls this: it unadvises every helper still listed and releases the connection
		/// point, and the next add finds the point again.
		/// </summary>
		public void Finalize()
		{
			lock (this)
			{
				// Returns early when nothing was added or the last helper was already removed, so
				// a second Dispose does nothing more.
				if (m_ConnectionPoint == null) return;
				foreach (DScannersEvents_SinkHelper aEventSinkHelper in m_aEventSinkHelpers)
					this.m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
				Marshal.ReleaseComObject(this.m_ConnectionPoint);
				m_ConnectionPoint = null;
				m_aEventSinkHelpers = null;
			}
		}

		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp;
			// The GUID selects which outgoing interface's connection point the source returns;
			// Init then starts a fresh, empty helper list.
			System.Guid tmpGuid = new System.Guid(unchecked((int)0xabaf8bf6), unchecked((short)0x9c8c), (short)19846, (byte)152, (byte)34, (byte)6, (byte)194, (byte)155, (byte)208, (byte)97, (byte)125);
			((IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref tmpGuid, out tmp);
			m_ConnectionPoint = tmp;
			m_aEventSinkHelpers = new ArrayList();
		}

		public void add_ScanWizardFinished(DScannersEvents_ScanWizardFinishedEventHandler d)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null) Init();
				// Each call advises a new helper, so adding the same delegate twice gives two
				// connections and two calls per event.
				DScannersEvents_SinkHelper aEventSinkHelper = new DScannersEvents_SinkHelper();
				int dwCookie = 0;
				this.m_ConnectionPoint.Advise(aEventSinkHelper, out dwCookie);
				aEventSinkHelper.m_dwCookie = dwCookie;
				aEventSinkHelper.m_ScanWizardFinishedDelegate = d;
				m_aEventSinkHelpers.Add(aEventSinkHelper);
			}
		}

		public void remove_ScanWizardFinished(DScannersEvents_ScanWizardFinishedEventHandler d)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					// len is the count before RemoveAt, so len <= 1 means the helper being removed
					// was the only one listed. Example: with two helpers listed, removing one sees
					// len 2 and keeps the connection; removing the other sees len 1 and releases
					// it.
					int len = m_aEventSinkHelpers.Count;
					for (int i = 0; i < len; i++)
					{
						DScannersEvents_SinkHelper aEventSinkHelper = (DScannersEvents_SinkHelper)m_aEventSinkHelpers[i];
						// Delegate Equals matches the same target and method. Only the first
						// matching helper is removed, and a handler that is not found leaves
						// everything unchanged.
						if (aEventSinkHelper.m_ScanWizardFinishedDelegate != null && aEventSinkHelper.m_ScanWizardFinishedDelegate.Equals(d))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
							if (len <= 1)
							{
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		public void add_SettingsLoaded(DScannersEvents_SettingsLoadedEventHandler d)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null) Init();
				DScannersEvents_SinkHelper aEventSinkHelper = new DScannersEvents_SinkHelper();
				int dwCookie = 0;
				this.m_ConnectionPoint.Advise(aEventSinkHelper, out dwCookie);
				aEventSinkHelper.m_dwCookie = dwCookie;
				aEventSinkHelper.m_SettingsLoadedDelegate = d;
				m_aEventSinkHelpers.Add(aEventSinkHelper);
			}
		}

		public void remove_SettingsLoaded(DScannersEvents_SettingsLoadedEventHandler d)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int len = m_aEventSinkHelpers.Count;
					for (int i = 0; i < len; i++)
					{
						DScannersEvents_SinkHelper aEventSinkHelper = (DScannersEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (aEventSinkHelper.m_SettingsLoadedDelegate != null && aEventSinkHelper.m_SettingsLoadedDelegate.Equals(d))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
							if (len <= 1)
							{
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		public void add_SelectionChanged(DScannersEvents_SelectionChangedEventHandler d)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null) Init();
				DScannersEvents_SinkHelper aEventSinkHelper = new DScannersEvents_SinkHelper();
				int dwCookie = 0;
				this.m_ConnectionPoint.Advise(aEventSinkHelper, out dwCookie);
				aEventSinkHelper.m_dwCookie = dwCookie;
				aEventSinkHelper.m_SelectionChangedDelegate = d;
				m_aEventSinkHelpers.Add(aEventSinkHelper);
			}
		}

		public void remove_SelectionChanged(DScannersEvents_SelectionChangedEventHandler d)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int len = m_aEventSinkHelpers.Count;
					for (int i = 0; i < len; i++)
					{
						DScannersEvents_SinkHelper aEventSinkHelper = (DScannersEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (aEventSinkHelper.m_SelectionChangedDelegate != null && aEventSinkHelper.m_SelectionChangedDelegate.Equals(d))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
							if (len <= 1)
							{
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		public DScannersEvents_EventProvider(System.Object pConnectionPointContainer)
		{
			// The cast throws InvalidCastException when the object is not an
			// IConnectionPointContainer; nothing is looked up until the first add.
			m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)pConnectionPointContainer, false);
		}
	}

	#endregion

}
