/*
 * Connects .NET event handlers to a COM event source through its connection point. Each add_
 * method creates a fresh sink, advises it to get a cookie, stores the handler and cookie on the
 * sink and appends it to a list shared by all six events. Each remove_ method finds the matching
 * sink, unadvises it and drops it. The connection point is looked up lazily from a weakly held
 * container and released when the last sink goes, so the next add_ looks it up again. Every add_
 * and remove_ method locks the instance while touching that shared state.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;

namespace RendaVan
{
	internal sealed partial class DDocumentClassifierProjectEvents_EventProvider : RendaVan.DDocumentClassifierProjectEvents_Event, System.IDisposable
	{
		/// <summary>
		/// Called under the lock whenever no connection point is held; it dereferences the weak
		/// container reference, so the container has to still be alive at that moment.
		/// </summary>
		private void Init()
		{
			IConnectionPoint tmp = null;
			// The GUID built from these bytes is the interface ID that tells FindConnectionPoint
			// which connection point to return.
			System.Guid tmpGuid = new System.Guid( new byte[] {234, 28, 236, 49, 36, 66, 31, 73, 172, 83, 124, 31, 14, 246, 113, 114});
			((IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint( ref tmpGuid, out tmp);
			m_ConnectionPoint = tmp;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		/// <summary>
		/// Each call advises a separate sink, even for a handler already added, so adding one
		/// handler twice makes it run once per sink.
		/// </summary>
		public void add_ClassAdded( DDocumentClassifierProjectEvents_ClassAddedEventHandler H)
		{
			lock( this)
			{
				if( m_ConnectionPoint == null)
					Init();

				DDocumentClassifierProjectEvents_SinkHelper tmpSinkHelper = new DDocumentClassifierProjectEvents_SinkHelper();
				int cookie = 0;

				// The cookie returned here is what Unadvise needs to detach this sink; if Advise
				// throws, the sink is not added to the list.
				m_ConnectionPoint.Advise( tmpSinkHelper, out cookie);
				tmpSinkHelper.m_dwCookie = cookie;
				tmpSinkHelper.m_ClassAddedDelegate = H;
				m_aEventSinkHelpers.Add( tmpSinkHelper);
			}
		}

		/// <summary>
		/// Removes one ClassAdded subscription: the first sink whose ClassAdded handler equals H is
		/// unadvised by its cookie and taken out of the list; an unknown handler changes nothing.
		/// </summary>
		public void remove_ClassAdded( DDocumentClassifierProjectEvents_ClassAddedEventHandler H)
		{
			lock( this)
			{
				if( m_aEventSinkHelpers == null)
					return;

				int index = 0;
				// Read before RemoveAt, so count == 1 below means this sink was the only one and
				// the list is now empty.
				int count = m_aEventSinkHelpers.Count;

				while( index < count)
				{
					DDocumentClassifierProjectEvents_SinkHelper tmpSinkHelper = (DDocumentClassifierProjectEvents_SinkHelper)m_aEventSinkHelpers[index];

					// Delegate equality compares method and target, so a newly built delegate for
					// the same method matches; sinks from the other add_ methods never set this
					// field and are skipped.
					if( tmpSinkHelper.m_ClassAddedDelegate != null && tmpSinkHelper.m_ClassAddedDelegate.Equals(H))
					{
						m_aEventSinkHelpers.RemoveAt( index);

						this.m_ConnectionPoint.Unadvise( tmpSinkHelper.m_dwCookie);

						// Example: with sinks for ClassAdded h1 and ClassRemoved h2, removing h1
						// sees count 2 and keeps the connection; removing h2 then sees count 1,
						// releases the connection point and nulls both fields, and the next add_
						// runs Init again.
						if( count == 1)
						{
							Marshal.ReleaseComObject( m_ConnectionPoint);
							this.m_ConnectionPoint = null;
							this.m_aEventSinkHelpers = null;
						}
						// One call undoes one add, so a handler added twice needs two removes.
						break;
					}
					++index;
				}
			}
		}

		public void add_ClassRemoved( DDocumentClassifierProjectEvents_ClassRemovedEventHandler H)
		{
			lock( this)
			{
				if( m_ConnectionPoint == null)
					Init();

				DDocumentClassifierProjectEvents_SinkHelper tmpSinkHelper = new DDocumentClassifierProjectEvents_SinkHelper();
				int cookie = 0;

				m_ConnectionPoint.Advise( tmpSinkHelper, out cookie);
				tmpSinkHelper.m_dwCookie = cookie;
				tmpSinkHelper.m_ClassRemovedDelegate = H;
				m_aEventSinkHelpers.Add( tmpSinkHelper);
			}
		}

		/// <summary>
		/// Compares only ClassRemoved handlers, so the same delegate subscribed to another event
		/// stays.
		/// </summary>
		public void remove_ClassRemoved( DDocumentClassifierProjectEvents_ClassRemovedEventHandler H)
		{
			lock( this)
			{
				if( m_aEventSinkHelpers == null)
					return;

				int index = 0;
				int count = m_aEventSinkHelpers.Count;

				while( index < count)
				{
					DDocumentClassifierProjectEvents_SinkHelper tmpSinkHelper = (DDocumentClassifierProjectEvents_SinkHelper)m_aEventSinkHelpers[index];

					if( tmpSinkHelper.m_ClassRemovedDelegate != null && tmpSinkHelper.m_ClassRemovedDelegate.Equals(H))
					{
						m_aEventSinkHelpers.RemoveAt( index);

						this.m_ConnectionPoint.Unadvise( tmpSinkHelper.m_dwCookie);

						if( count == 1)
						{
							Marshal.ReleaseComObject( m_ConnectionPoint);
							this.m_ConnectionPoint = null;
							this.m_aEventSinkHelpers = null;
						}
						break;
					}
					++index;
				}
			}
		}

		public void add_ClassNameChanged( DDocumentClassifierProjectEvents_ClassNameChangedEventHandler H)
		{
			lock( this)
			{
				if( m_ConnectionPoint == null)
					Init();

				DDocumentClassifierProjectEvents_SinkHelper tmpSinkHelper = new DDocumentClassifierProjectEvents_SinkHelper();
				int cookie = 0;

				m_ConnectionPoint.Advise( tmpSinkHelper, out cookie);
				tmpSinkHelper.m_dwCookie = cookie;
				tmpSinkHelper.m_ClassNameChangedDelegate = H;
				m_aEventSinkHelpers.Add( tmpSinkHelper);
			}
		}

		public void remove_ClassNameChanged( DDocumentClassifierProjectEvents_ClassNameChangedEventHandler H)
		{
			lock( this)
			{
				if( m_aEventSinkHelpers == null)
					return;

				int index = 0;
				int count = m_aEventSinkHelpers.Count;

				while( index < count)
				{
					DDocumentClassifierProjectEvents_SinkHelper tmpSinkHelper = (DDocumentClassifierProjectEvents_SinkHelper)m_aEventSinkHelpers[index];

					if( tmpSinkHelper.m_ClassNameChangedDelegate != null && tmpSinkHelper.m_ClassNameChangedDelegate.Equals(H))
					{
						m_aEventSinkHelpers.RemoveAt( index);

						this.m_ConnectionPoint.Unadvise( tmpSinkHelper.m_dwCookie);

						if( count == 1)
						{
							Marshal.ReleaseComObject( m_ConnectionPoint);
							this.m_ConnectionPoint = null;
							this.m_aEventSinkHelpers = null;
						}
						break;
					}
					++index;
				}
			}
		}

		/// <summary>
		/// ProjectTrained subscriptions get their own sink and cookie like every other event.
		/// </summary>
		public void add_ProjectTrained( DDocumentClassifierProjectEvents_ProjectTrainedEventHandler H)
		{
			lock( this)
			{
				if( m_ConnectionPoint == null)
					Init();

				DDocumentClassifierProjectEvents_SinkHelper tmpSinkHelper = new DDocumentClassifierProjectEvents_SinkHelper();
				int cookie = 0;

				m_ConnectionPoint.Advise( tmpSinkHelper, out cookie);
				tmpSinkHelper.m_dwCookie = cookie;
				tmpSinkHelper.m_ProjectTrainedDelegate = H;
				m_aEventSinkHelpers.Add( tmpSinkHelper);
			}
		}

		public void remove_ProjectTrained( DDocumentClassifierProjectEvents_ProjectTrainedEventHandler H)
		{
			lock( this)
			{
				if( m_aEventSinkHelpers == null)
					return;

				int index = 0;
				int count = m_aEventSinkHelpers.Count;

				while( index < count)
				{
					DDocumentClassifierProjectEvents_SinkHelper tmpSinkHelper = (DDocumentClassifierProjectEvents_SinkHelper)m_aEventSinkHelpers[index];

					if( tmpSinkHelper.m_ProjectTrainedDelegate != null && tmpSinkHelper.m_ProjectTrainedDelegate.Equals(H))
					{
						m_aEventSinkHelpers.RemoveAt( index);

						this.m_ConnectionPoint.Unadvise( tmpSinkHelper.m_dwCookie);

						if( count == 1)
						{
							Marshal.ReleaseComObject( m_ConnectionPoint);
							this.m_ConnectionPoint = null;
							this.m_aEventSinkHelpers = null;
						}
						break;
					}
					++index;
				}
			}
		}

		public void add_Progress( DDocumentClassifierProjectEvents_ProgressEventHandler H)
		{
			lock( this)
			{
				if( m_ConnectionPoint == null)
					Init();

				DDocumentClassifierProjectEvents_SinkHelper tmpSinkHelper = new DDocumentClassifierProjectEvents_SinkHelper();
				int cookie = 0;

				m_ConnectionPoint.Advise( tmpSinkHelper, out cookie);
				tmpSinkHelper.m_dwCookie = cookie;
				tmpSinkHelper.m_ProgressDelegate = H;
				m_aEventSinkHelpers.Add( tmpSinkHelper);
			}
		}

		public void remove_Progress( DDocumentClassifierProjectEvents_ProgressEventHandler H)
		{
			lock( this)
			{
				if( m_aEventSinkHelpers == null)
					return;

				int index = 0;
				int count = m_aEventSinkHelpers.Count;

				while( index < count)
				{
					DDocumentClassifierProjectEvents_SinkHelper tmpSinkHelper = (DDocumentClassifierProjectEvents_SinkHelper)m_aEventSinkHelpers[index];

					if( tmpSinkHelper.m_ProgressDelegate != null && tmpSinkHelper.m_ProgressDelegate.Equals(H))
					{
						m_aEventSinkHelpers.RemoveAt( index);

						this.m_ConnectionPoint.Unadvise( tmpSinkHelper.m_dwCookie);

						if( count == 1)
						{
							Marshal.ReleaseComObject( m_ConnectionPoint);
							this.m_ConnectionPoint = null;
							this.m_aEventSinkHelpers = null;
						}
						break;
					}
					++index;
				}
			}
		}

		/// <summary>
		/// ClassificationReady follows the same lazy-Init, Advise, store, append sequence.
		/// </summary>
		public void add_ClassificationReady( DDocumentClassifierProjectEvents_ClassificationReadyEventHandler H)
		{
			lock( this)
			{
				if( m_ConnectionPoint == null)
					Init();

				DDocumentClassifierProjectEvents_SinkHelper tmpSinkHelper = new DDocumentClassifierProjectEvents_SinkHelper();
				int cookie = 0;

				m_ConnectionPoint.Advise( tmpSinkHelper, out cookie);
				tmpSinkHelper.m_dwCookie = cookie;
				tmpSinkHelper.m_ClassificationReadyDelegate = H;
				m_aEventSinkHelpers.Add( tmpSinkHelper);
			}
		}

		public void remove_ClassificationReady( DDocumentClassifierProjectEvents_ClassificationReadyEventHandler H)
		{
			lock( this)
			{
				if( m_aEventSinkHelpers == null)
					return;

				int index = 0;
				int count = m_aEventSinkHelpers.Count;

				while( index < count)
				{
					DDocumentClassifierProjectEvents_SinkHelper tmpSinkHelper = (DDocumentClassifierProjectEvents_SinkHelper)m_aEventSinkHelpers[index];

					if( tmpSinkHelper.m_ClassificationReadyDelegate != null && tmpSinkHelper.m_ClassificationReadyDelegate.Equals(H))
					{
						m_aEventSinkHelpers.RemoveAt( index);

						this.m_ConnectionPoint.Unadvise( tmpSinkHelper.m_dwCookie);

						if( count == 1)
						{
							Marshal.ReleaseComObject( m_ConnectionPoint);
							this.m_ConnectionPoint = null;
							this.m_aEventSinkHelpers = null;
						}
						break;
					}
					++index;
				}
			}
		}

		/// <summary>
		/// Weak, so the provider does not keep the COM container alive; only Init reads it.
		/// </summary>
		private System.WeakReference m_wkConnectionPointContainer;
		/// <summary>
		/// Sinks for all six events in subscription order; null before Init and after the last
		/// removal.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;
		private IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// No COM call happens here; the cast throws InvalidCastException if pContainer lacks
		/// IConnectionPointContainer.
		/// </summary>
		public DDocumentClassifierProjectEvents_EventProvider( object pContainer)
		{
			m_wkConnectionPointContainer = new System.WeakReference(
				(IConnectionPointContainer)pContainer,
				false);
		}

		/// <summary>
		/// Runs Finalize as explicit cleanup and then suppresses the runtime finalizer so it does
		/// not run a second time.
		/// </summary>
		public void Dispose()
		{
			Finalize();
			System.GC.SuppressFinalize(this);
		}
	}
}
