/*
 * Routes eight document events from a COM connection point to .NET delegates. A handler added
 * through any add_ method gets its own sink helper. That helper is advised on the connection point
 * that Init finds through a weakly held container, and it stores only that one delegate. The
 * helper and its Advise cookie go into one list shared by all events, under lock(this). Handlers
 * for different events therefore count together: the connection is released only when the last
 * listed helper, of whatever event, is removed, or when Finalize runs.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace RendaVan
{
	#region Event Args

	/// <summary>
	/// Handler signatures; the helper passes every argument on exactly as the source supplied it.
	/// </summary>
	public delegate void IDocumentEvents_DocumentLoadedEventHandler(Document Sender);
	public delegate void IDocumentEvents_DocumentSavedEventHandler(Document Sender);
	public delegate void IDocumentEvents_DocumentClosedEventHandler(Document Sender);
	public delegate void IDocumentEvents_ThumbnailsChangedEventHandler(Document Sender, int Reserved);
	public delegate void IDocumentEvents_StatisticsChangedEventHandler(Document Sender, int Reserved);
	public delegate void IDocumentEvents_TitleChangedEventHandler(Document Sender, int Reserved);
	public delegate void IDocumentEvents_ZoningSettingsChangedEventHandler(Document Sender);
	/// <summary>
	/// Resume is a ref argument, so whatever the handler leaves in it goes back to the source
	/// through CanContinue.
	/// </summary>
	public delegate void IDocumentEvents_CanContinueEventHandler(Document Sender, ref CANCONTINUERESULT Resume);
	#endregion

	#region EventProvider

	/// <summary>
	/// Sink the source calls for every event. Because the provider sets one delegate per helper,
	/// each call runs at most the helpers whose field for that event is set. Example: with three
	/// helpers advised for three different events, a TitleChanged call reaches all three but
	/// forwards from only one.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class IDocumentEvents_SinkHelper : IDocumentEvents
	{
		/// <summary>
		/// Cookie from Advise. The class declares no constructor, so this starts at 0 and each
		/// delegate starts null until the provider assigns them.
		/// </summary>
		public int m_dwCookie;
		public IDocumentEvents_DocumentLoadedEventHandler m_DocumentLoadedDelegate;
		public void DocumentLoaded(Document Sender)
		{
			if (this.m_DocumentLoadedDelegate != null)
			{
				this.m_DocumentLoadedDelegate(Sender);
			}
		}

		public IDocumentEvents_DocumentSavedEventHandler m_DocumentSavedDelegate;
		public void DocumentSaved(Document Sender)
		{
			if (this.m_DocumentSavedDelegate != null)
			{
				this.m_DocumentSavedDelegate(Sender);
			}
		}

		public IDocumentEvents_DocumentClosedEventHandler m_DocumentClosedDelegate;
		public void DocumentClosed(Document Sender)
		{
			if (this.m_DocumentClosedDelegate != null)
			{
				this.m_DocumentClosedDelegate(Sender);
			}
		}

		public IDocumentEvents_ThumbnailsChangedEventHandler m_ThumbnailsChangedDelegate;
		public void ThumbnailsChanged(Document Sender, int Reserved)
		{
			if (this.m_ThumbnailsChangedDelegate != null)
			{
				this.m_ThumbnailsChangedDelegate(Sender, Reserved);
			}
		}

		public IDocumentEvents_StatisticsChangedEventHandler m_StatisticsChangedDelegate;
		public void StatisticsChanged(Document Sender, int Reserved)
		{
			if (this.m_StatisticsChangedDelegate != null)
			{
				this.m_StatisticsChangedDelegate(Sender, Reserved);
			}
		}

		public IDocumentEvents_TitleChangedEventHandler m_TitleChangedDelegate;
		public void TitleChanged(Document Sender, int Reserved)
		{
			if (this.m_TitleChangedDelegate != null)
			{
				this.m_TitleChangedDelegate(Sender, Reserved);
			}
		}

		public IDocumentEvents_ZoningSettingsChangedEventHandler m_ZoningSettingsChangedDelegate;
		public void ZoningSettingsChanged(Document Sender)
		{
			if (this.m_ZoningSettingsChangedDelegate != null)
			{
				this.m_ZoningSettingsChangedDelegate(Sender);
			}
		}

		public IDocumentEvents_CanContinueEventHandler m_CanContinueDelegate;
		/// <summary>
		/// Resume is forwarded by ref, so a handler's change reaches the source; with no delegate
		/// set, Resume stays as the source passed it.
		/// </summary>
		public void CanContinue(Document Sender, ref CANCONTINUERESULT Resume)
		{
			if (this.m_CanContinueDelegate != null)
			{
				this.m_CanContinueDelegate(Sender, ref Resume);
			}
		}

	}

	/// <summary>
	/// The add_ and remove_ methods come in eight pairs that differ only in which delegate field
	/// they set or compare. All pairs share one list and one connection point.
	/// </summary>
	internal sealed class IDocumentEvents_EventProvider : IDocumentEvents_Event, System.IDisposable
	{
		/// <summary>
		/// Weak reference to the container, so this provider does not keep the document source
		/// alive; Init dereferences it on each lookup.
		/// </summary>
		private WeakReference m_wkConnectionPointContainer;
		/// <summary>
		/// Mixed list of helpers for all eight events, in add order. It is null whenever no
		/// connection is held.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;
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
				// Returns early when no connection is held, so Dispose after the last removal, or
				// a second Dispose, does nothing more.
				if (m_ConnectionPoint == null) return;
				// Helpers of every event kind are unadvised here, not only one kind.
				foreach (IDocumentEvents_SinkHelper aEventSinkHelper in m_aEventSinkHelpers)
					this.m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
				Marshal.ReleaseComObject(this.m_ConnectionPoint);
				m_ConnectionPoint = null;
				m_aEventSinkHelpers = null;
			}
		}

		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp;
			// The GUID selects the outgoing interface whose connection point the container
			// returns.
			System.Guid tmpGuid = new System.Guid(0x2d877371, (short)17131, (short)19034, (byte)134, (byte)217, (byte)168, (byte)248, (byte)37, (byte)241, (byte)15, (byte)67);
			((IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref tmpGuid, out tmp);
			m_ConnectionPoint = tmp;
			// The new empty list pairs with the new connection point, so no cookie from an earlier
			// connection is still listed.
			m_aEventSinkHelpers = new ArrayList();
		}

		public void add_DocumentLoaded(IDocumentEvents_DocumentLoadedEventHandler d)
		{
			lock (this)
			{
				// Lazy set-up: the first add, or the first add after a full release, finds the
				// connection point again.
				if (m_ConnectionPoint == null) Init();
				IDocumentEvents_SinkHelper aEventSinkHelper = new IDocumentEvents_SinkHelper();
				int dwCookie = 0;
				// Advise comes before the delegate is stored, so a call arriving in between
				// reaches a helper whose field is still null and is ignored.
				this.m_ConnectionPoint.Advise(aEventSinkHelper, out dwCookie);
				aEventSinkHelper.m_dwCookie = dwCookie;
				aEventSinkHelper.m_DocumentLoadedDelegate = d;
				m_aEventSinkHelpers.Add(aEventSinkHelper);
			}
		}

		public void remove_DocumentLoaded(IDocumentEvents_DocumentLoadedEventHandler d)
		{
			lock (this)
			{
				// A null list means nothing has been added since the last release, and removal
				// then does nothing.
				if (m_aEventSinkHelpers != null)
				{
					// len is the count before removal; the loop stops at the first match, so only
					// one of two identical registrations goes per call.
					int len = m_aEventSinkHelpers.Count;
					for (int i = 0; i < len; i++)
					{
						IDocumentEvents_SinkHelper aEventSinkHelper = (IDocumentEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (aEventSinkHelper.m_DocumentLoadedDelegate != null && aEventSinkHelper.m_DocumentLoadedDelegate.Equals(d))
						{
							// The helper leaves the list before Unadvise, so Finalize will not
							// unadvise its cookie a second time.
							m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
							if (len <= 1)
							{
								// Releases only when this was the last helper of any event.
								// Example: with one DocumentLoaded and one DocumentSaved helper
								// listed, removing DocumentLoaded sees len 2 and keeps the
								// connection for DocumentSaved.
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

		public void add_DocumentSaved(IDocumentEvents_DocumentSavedEventHandler d)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null) Init();
				IDocumentEvents_SinkHelper aEventSinkHelper = new IDocumentEvents_SinkHelper();
				int dwCookie = 0;
				this.m_ConnectionPoint.Advise(aEventSinkHelper, out dwCookie);
				aEventSinkHelper.m_dwCookie = dwCookie;
				aEventSinkHelper.m_DocumentSavedDelegate = d;
				m_aEventSinkHelpers.Add(aEventSinkHelper);
			}
		}

		public void remove_DocumentSaved(IDocumentEvents_DocumentSavedEventHandler d)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int len = m_aEventSinkHelpers.Count;
					for (int i = 0; i < len; i++)
					{
						IDocumentEvents_SinkHelper aEventSinkHelper = (IDocumentEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (aEventSinkHelper.m_DocumentSavedDelegate != null && aEventSinkHelper.m_DocumentSavedDelegate.Equals(d))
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

		public void add_DocumentClosed(IDocumentEvents_DocumentClosedEventHandler d)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null) Init();
				IDocumentEvents_SinkHelper aEventSinkHelper = new IDocumentEvents_SinkHelper();
				int dwCookie = 0;
				this.m_ConnectionPoint.Advise(aEventSinkHelper, out dwCookie);
				aEventSinkHelper.m_dwCookie = dwCookie;
				aEventSinkHelper.m_DocumentClosedDelegate = d;
				m_aEventSinkHelpers.Add(aEventSinkHelper);
			}
		}

		public void remove_DocumentClosed(IDocumentEvents_DocumentClosedEventHandler d)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int len = m_aEventSinkHelpers.Count;
					for (int i = 0; i < len; i++)
					{
						IDocumentEvents_SinkHelper aEventSinkHelper = (IDocumentEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (aEventSinkHelper.m_DocumentClosedDelegate != null && aEventSinkHelper.m_DocumentClosedDelegate.Equals(d))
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

		public void add_ThumbnailsChanged(IDocumentEvents_ThumbnailsChangedEventHandler d)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null) Init();
				IDocumentEvents_SinkHelper aEventSinkHelper = new IDocumentEvents_SinkHelper();
				int dwCookie = 0;
				this.m_ConnectionPoint.Advise(aEventSinkHelper, out dwCookie);
				aEventSinkHelper.m_dwCookie = dwCookie;
				// Only this field is set, so this helper forwards ThumbnailsChanged calls and
				// ignores the other seven events.
				aEventSinkHelper.m_ThumbnailsChangedDelegate = d;
				m_aEventSinkHelpers.Add(aEventSinkHelper);
			}
		}

		public void remove_ThumbnailsChanged(IDocumentEvents_ThumbnailsChangedEventHandler d)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int len = m_aEventSinkHelpers.Count;
					for (int i = 0; i < len; i++)
					{
						IDocumentEvents_SinkHelper aEventSinkHelper = (IDocumentEvents_SinkHelper)m_aEventSinkHelpers[i];
						// Only helpers whose ThumbnailsChanged field is set can match; helpers for
						// other events have this field null and are skipped.
						if (aEventSinkHelper.m_ThumbnailsChangedDelegate != null && aEventSinkHelper.m_ThumbnailsChangedDelegate.Equals(d))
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

		public void add_StatisticsChanged(IDocumentEvents_StatisticsChangedEventHandler d)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null) Init();
				IDocumentEvents_SinkHelper aEventSinkHelper = new IDocumentEvents_SinkHelper();
				int dwCookie = 0;
				this.m_ConnectionPoint.Advise(aEventSinkHelper, out dwCookie);
				aEventSinkHelper.m_dwCookie = dwCookie;
				aEventSinkHelper.m_StatisticsChangedDelegate = d;
				m_aEventSinkHelpers.Add(aEventSinkHelper);
			}
		}

		public void remove_StatisticsChanged(IDocumentEvents_StatisticsChangedEventHandler d)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int len = m_aEventSinkHelpers.Count;
					for (int i = 0; i < len; i++)
					{
						IDocumentEvents_SinkHelper aEventSinkHelper = (IDocumentEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (aEventSinkHelper.m_StatisticsChangedDelegate != null && aEventSinkHelper.m_StatisticsChangedDelegate.Equals(d))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
							if (len <= 1)
							{
								// Reached only when len was 1; the list is nulled too, so a later
								// remove_ for any event returns at the null check.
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

		public void add_TitleChanged(IDocumentEvents_TitleChangedEventHandler d)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null) Init();
				IDocumentEvents_SinkHelper aEventSinkHelper = new IDocumentEvents_SinkHelper();
				int dwCookie = 0;
				this.m_ConnectionPoint.Advise(aEventSinkHelper, out dwCookie);
				aEventSinkHelper.m_dwCookie = dwCookie;
				// Each added TitleChanged handler is a separate connection, so the source calls it
				// once per registration.
				aEventSinkHelper.m_TitleChangedDelegate = d;
				m_aEventSinkHelpers.Add(aEventSinkHelper);
			}
		}

		public void remove_TitleChanged(IDocumentEvents_TitleChangedEventHandler d)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int len = m_aEventSinkHelpers.Count;
					for (int i = 0; i < len; i++)
					{
						IDocumentEvents_SinkHelper aEventSinkHelper = (IDocumentEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (aEventSinkHelper.m_TitleChangedDelegate != null && aEventSinkHelper.m_TitleChangedDelegate.Equals(d))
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

		public void add_ZoningSettingsChanged(IDocumentEvents_ZoningSettingsChangedEventHandler d)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null) Init();
				IDocumentEvents_SinkHelper aEventSinkHelper = new IDocumentEvents_SinkHelper();
				int dwCookie = 0;
				this.m_ConnectionPoint.Advise(aEventSinkHelper, out dwCookie);
				aEventSinkHelper.m_dwCookie = dwCookie;
				aEventSinkHelper.m_ZoningSettingsChangedDelegate = d;
				m_aEventSinkHelpers.Add(aEventSinkHelper);
			}
		}

		public void remove_ZoningSettingsChanged(IDocumentEvents_ZoningSettingsChangedEventHandler d)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int len = m_aEventSinkHelpers.Count;
					for (int i = 0; i < len; i++)
					{
						IDocumentEvents_SinkHelper aEventSinkHelper = (IDocumentEvents_SinkHelper)m_aEventSinkHelpers[i];
						// Comparing only the ZoningSettingsChanged field means a remove for this
						// event never detaches a handler added for another event.
						if (aEventSinkHelper.m_ZoningSettingsChangedDelegate != null && aEventSinkHelper.m_ZoningSettingsChangedDelegate.Equals(d))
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

		public void add_CanContinue(IDocumentEvents_CanContinueEventHandler d)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null) Init();
				IDocumentEvents_SinkHelper aEventSinkHelper = new IDocumentEvents_SinkHelper();
				int dwCookie = 0;
				this.m_ConnectionPoint.Advise(aEventSinkHelper, out dwCookie);
				aEventSinkHelper.m_dwCookie = dwCookie;
				// Setting this field makes this helper the one whose handler may write Resume back
				// to the source.
				aEventSinkHelper.m_CanContinueDelegate = d;
				m_aEventSinkHelpers.Add(aEventSinkHelper);
			}
		}

		public void remove_CanContinue(IDocumentEvents_CanContinueEventHandler d)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					// Example: with three helpers listed and the CanContinue one at index 2, len
					// is 3, so after its removal the connection stays open for the other two.
					int len = m_aEventSinkHelpers.Count;
					for (int i = 0; i < len; i++)
					{
						IDocumentEvents_SinkHelper aEventSinkHelper = (IDocumentEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (aEventSinkHelper.m_CanContinueDelegate != null && aEventSinkHelper.m_CanContinueDelegate.Equals(d))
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

		public IDocumentEvents_EventProvider(System.Object pConnectionPointContainer)
		{
			// The cast throws InvalidCastException when the object is not an
			// IConnectionPointContainer; no connection point is requested until the first add.
			m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)pConnectionPointContainer, false);
		}
	}

	#endregion

}
