/*
 * Connects .NET handlers to a COM source's single Check event. The provider holds the source
 * weakly and finds the connection point lazily on the first add_Check. Each handler gets its own
 * advised sink helper, kept in a shared list with its cookie. Everything is unadvised and released
 * when the last helper is removed or when Finalize runs.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace RendaVan
{
	#region Event Args

	/// <summary>
	/// Stop is passed by reference, so a value a handler assigns goes back through the helper to
	/// whoever raised the event.
	/// </summary>
	public delegate void IDocumentCheckEvents_CheckEventHandler(Document Sender, int Reserved1, int Reserved2, string wCheckWord, ref CHECKWORDRETURNCODE Stop);
	#endregion

	#region EventProvider

	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class IDocumentCheckEvents_SinkHelper : IDocumentCheckEvents
	{
		/// <summary>
		/// Cookie from Advise, which remove_Check and Finalize use to unadvise this helper.
		/// </summary>
		public int m_dwCookie;
		public IDocumentCheckEvents_CheckEventHandler m_CheckDelegate;
		public void Check(Document Sender, int Reserved1, int Reserved2, string wCheckWord, ref CHECKWORDRETURNCODE Stop)
		{
			if (this.m_CheckDelegate != null)
			{
				// Forwarding with ref keeps the handler's Stop value visible to the source; with
				// no delegate set, Stop is returned unchanged.
				this.m_CheckDelegate(Sender, Reserved1, Reserved2, wCheckWord, ref Stop);
			}
		}

		internal IDocumentCheckEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_CheckDelegate = null;
		}

	}

	internal sealed class IDocumentCheckEvents_EventProvider : IDocumentCheckEvents_Event, System.IDisposable
	{
		private WeakReference m_wkConnectionPointContainer;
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
				if (m_ConnectionPoint == null) return;
				// Each listed helper is unadvised with its own cookie before the connection point
				// itself is released.
				foreach (IDocumentCheckEvents_SinkHelper aEventSinkHelper in m_aEventSinkHelpers)
					this.m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
				Marshal.ReleaseComObject(this.m_ConnectionPoint);
				m_ConnectionPoint = null;
				m_aEventSinkHelpers = null;
			}
		}

		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp;
			// The GUID selects which outgoing interface's connection point the source returns.
			System.Guid tmpGuid = new System.Guid(0x2282c97c, (short)8607, (short)17831, (byte)128, (byte)151, (byte)199, (byte)12, (byte)78, (byte)120, (byte)223, (byte)210);
			((IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref tmpGuid, out tmp);
			m_ConnectionPoint = tmp;
			m_aEventSinkHelpers = new ArrayList();
		}

		public void add_Check(IDocumentCheckEvents_CheckEventHandler d)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null) Init();
				IDocumentCheckEvents_SinkHelper aEventSinkHelper = new IDocumentCheckEvents_SinkHelper();
				int dwCookie = 0;
				this.m_ConnectionPoint.Advise(aEventSinkHelper, out dwCookie);
				aEventSinkHelper.m_dwCookie = dwCookie;
				// The delegate is stored after Advise, so a Check call arriving in between finds a
				// null field and is ignored.
				aEventSinkHelper.m_CheckDelegate = d;
				m_aEventSinkHelpers.Add(aEventSinkHelper);
			}
		}

		public void remove_Check(IDocumentCheckEvents_CheckEventHandler d)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					// Count is read before RemoveAt, so len <= 1 marks removal of the last listed
					// helper; the connection point is then released, and the next add_Check runs
					// Init again.
					int len = m_aEventSinkHelpers.Count;
					for (int i = 0; i < len; i++)
					{
						IDocumentCheckEvents_SinkHelper aEventSinkHelper = (IDocumentCheckEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (aEventSinkHelper.m_CheckDelegate != null && aEventSinkHelper.m_CheckDelegate.Equals(d))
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

		/// <summary>
		/// The cast throws InvalidCastException when the object is not an
		/// IConnectionPointContainer.
		/// </summary>
		public IDocumentCheckEvents_EventProvider(System.Object pConnectionPointContainer)
		{
			m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)pConnectionPointContainer, false);
		}
	}

	#endregion

}
