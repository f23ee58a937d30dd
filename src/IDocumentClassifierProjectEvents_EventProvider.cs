/*
 * Turns .NET add and remove event calls into COM connection-point subscriptions for six class and
 * project events. Every add_ call creates its own IDocumentClassifierProjectEvents_SinkHelper,
 * advises it on the connection point and remembers it with its cookie in a shared list. Every
 * remove_ call finds the first sink holding an equal handler for that event, unadvises it and
 * forgets it. The connection point is fetched from the weakly held container on demand and
 * released once the list becomes empty. One lock on the instance guards the list and the
 * connection point across all twelve methods.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;

namespace RendaVan
{
	internal sealed partial class IDocumentClassifierProjectEvents_EventProvider : RendaVan.IDocumentClassifierProjectEvents_Event, System.IDisposable
	{
		/// <summary>
		/// Fetches the connection point and starts an empty list; it runs only under the lock when
		/// no connection point is held, and needs the weakly referenced container to still be
		/// alive.
		/// </summary>
		private void Init()
		{
			IConnectionPoint tmp = null;
			// These bytes make the interface ID that FindConnectionPoint matches against the
			// container's outgoing interfaces.
			System.Guid tmpGuid = new System.Guid( new byte[] {102, 207, 144, 141, 245, 229, 87, 68, 140, 194, 182, 156, 203, 175, 148, 114});
			((IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint( ref tmpGuid, out tmp);
			m_ConnectionPoint = tmp;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		/// <summary>
		/// Every call is an independent subscription, even when the handler was added before.
		/// </summary>
		public void add_ClassAdded( IDocumentClassifierProjectEvents_ClassAddedEventHandler H)
		{
			lock( this)
			{
				// m_ConnectionPoint is null before the first subscription and after the last
				// removal; either way Init restores both it and the list.
				if( m_ConnectionPoint == null)
					Init();

				IDocumentClassifierProjectEvents_SinkHelper tmpSinkHelper = new IDocumentClassifierProjectEvents_SinkHelper();
				int cookie = 0;

				// The source hands back a cookie identifying this sink; it is stored on the sink
				// because Unadvise needs it.
				m_ConnectionPoint.Advise( tmpSinkHelper, out cookie);
				tmpSinkHelper.m_dwCookie = cookie;
				tmpSinkHelper.m_ClassAddedDelegate = H;
				m_aEventSinkHelpers.Add( tmpSinkHelper);
			}
		}

		/// <summary>
		/// Walks the list from the front and stops at the first sink whose ClassAdded handler
		/// equals H; sinks made for the other five events have no ClassAdded handler and are passed
		/// over.
		/// </summary>
		public void remove_ClassAdded( IDocumentClassifierProjectEvents_ClassAddedEventHandler H)
		{
			lock( this)
			{
				// Returning here covers removing before any add, or after the connection point has
				// already been released.
				if( m_aEventSinkHelpers == null)
					return;

				int index = 0;
				// Captured before RemoveAt shrinks the list; the loop ends right after a removal,
				// so the stale bound is never used to index.
				int count = m_aEventSinkHelpers.Count;

				while( index < count)
				{
					IDocumentClassifierProjectEvents_SinkHelper tmpSinkHelper = (IDocumentClassifierProjectEvents_SinkHelper)m_aEventSinkHelpers[index];

					if( tmpSinkHelper.m_ClassAddedDelegate != null && tmpSinkHelper.m_ClassAddedDelegate.Equals(H))
					{
						m_aEventSinkHelpers.RemoveAt( index);

						this.m_ConnectionPoint.Unadvise( tmpSinkHelper.m_dwCookie);

						// Example: three sinks exist and this call removes one, so count is 3 and
						// the connection stays; only a call that finds count 1 releases the COM
						// connection point and nulls both fields.
						if( count == 1)
						{
							Marshal.ReleaseComObject( m_ConnectionPoint);
							this.m_ConnectionPoint = null;
							this.m_aEventSinkHelpers = null;
						}
						// A handler added twice needs two calls to be fully removed.
						break;
					}
					++index;
				}
			}
		}

		public void add_ClassRemoved( IDocumentClassifierProjectEvents_ClassRemovedEventHandler H)
		{
			lock( this)
			{
				if( m_ConnectionPoint == null)
					Init();

				IDocumentClassifierProjectEvents_SinkHelper tmpSinkHelper = new IDocumentClassifierProjectEvents_SinkHelper();
				int cookie = 0;

				m_ConnectionPoint.Advise( tmpSinkHelper, out cookie);
				tmpSinkHelper.m_dwCookie = cookie;
				tmpSinkHelper.m_ClassRemovedDelegate = H;
				m_aEventSinkHelpers.Add( tmpSinkHelper);
			}
		}

		public void remove_ClassRemoved( IDocumentClassifierProjectEvents_ClassRemovedEventHandler H)
		{
			lock( this)
			{
				if( m_aEventSinkHelpers == null)
					return;

				int index = 0;
				int count = m_aEventSinkHelpers.Count;

				while( index < count)
				{
					IDocumentClassifierProjectEvents_SinkHelper tmpSinkHelper = (IDocumentClassifierProjectEvents_SinkHelper)m_aEventSinkHelpers[index];

					// Only the ClassRemoved field is compared, so the same delegate subscribed to
					// ClassAdded survives this call.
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

		public void add_ClassNameChanged( IDocumentClassifierProjectEvents_ClassNameChangedEventHandler H)
		{
			lock( this)
			{
				if( m_ConnectionPoint == null)
					Init();

				IDocumentClassifierProjectEvents_SinkHelper tmpSinkHelper = new IDocumentClassifierProjectEvents_SinkHelper();
				int cookie = 0;

				m_ConnectionPoint.Advise( tmpSinkHelper, out cookie);
				tmpSinkHelper.m_dwCookie = cookie;
				tmpSinkHelper.m_ClassNameChangedDelegate = H;
				m_aEventSinkHelpers.Add( tmpSinkHelper);
			}
		}

		public void remove_ClassNameChanged( IDocumentClassifierProjectEvents_ClassNameChangedEventHandler H)
		{
			lock( this)
			{
				if( m_aEventSinkHelpers == null)
					return;

				int index = 0;
				int count = m_aEventSinkHelpers.Count;

				while( index < count)
				{
					IDocumentClassifierProjectEvents_SinkHelper tmpSinkHelper = (IDocumentClassifierProjectEvents_SinkHelper)m_aEventSinkHelpers[index];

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

		public void add_ProjectTrained( IDocumentClassifierProjectEvents_ProjectTrainedEventHandler H)
		{
			lock( this)
			{
				if( m_ConnectionPoint == null)
					Init();

				IDocumentClassifierProjectEvents_SinkHelper tmpSinkHelper = new IDocumentClassifierProjectEvents_SinkHelper();
				int cookie = 0;

				m_ConnectionPoint.Advise( tmpSinkHelper, out cookie);
				tmpSinkHelper.m_dwCookie = cookie;
				tmpSinkHelper.m_ProjectTrainedDelegate = H;
				m_aEventSinkHelpers.Add( tmpSinkHelper);
			}
		}

		public void remove_ProjectTrained( IDocumentClassifierProjectEvents_ProjectTrainedEventHandler H)
		{
			lock( this)
			{
				if( m_aEventSinkHelpers == null)
					return;

				int index = 0;
				int count = m_aEventSinkHelpers.Count;

				while( index < count)
				{
					IDocumentClassifierProjectEvents_SinkHelper tmpSinkHelper = (IDocumentClassifierProjectEvents_SinkHelper)m_aEventSinkHelpers[index];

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

		public void add_Progress( IDocumentClassifierProjectEvents_ProgressEventHandler H)
		{
			lock( this)
			{
				if( m_ConnectionPoint == null)
					Init();

				IDocumentClassifierProjectEvents_SinkHelper tmpSinkHelper = new IDocumentClassifierProjectEvents_SinkHelper();
				int cookie = 0;

				m_ConnectionPoint.Advise( tmpSinkHelper, out cookie);
				tmpSinkHelper.m_dwCookie = cookie;
				tmpSinkHelper.m_ProgressDelegate = H;
				m_aEventSinkHelpers.Add( tmpSinkHelper);
			}
		}

		public void remove_Progress( IDocumentClassifierProjectEvents_ProgressEventHandler H)
		{
			lock( this)
			{
				if( m_aEventSinkHelpers == null)
					return;

				int index = 0;
				int count = m_aEventSinkHelpers.Count;

				while( index < count)
				{
					IDocumentClassifierProjectEvents_SinkHelper tmpSinkHelper = (IDocumentClassifierProjectEvents_SinkHelper)m_aEventSinkHelpers[index];

					// Matched by delegate equality, so a delegate recreated from the same method
					// and target also matches.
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
		/// Same pattern for ClassificationReady: lazy Init, new sink, Advise, store cookie and
		/// handler, append.
		/// </summary>
		public void add_ClassificationReady( IDocumentClassifierProjectEvents_ClassificationReadyEventHandler H)
		{
			lock( this)
			{
				if( m_ConnectionPoint == null)
					Init();

				IDocumentClassifierProjectEvents_SinkHelper tmpSinkHelper = new IDocumentClassifierProjectEvents_SinkHelper();
				int cookie = 0;

				m_ConnectionPoint.Advise( tmpSinkHelper, out cookie);
				tmpSinkHelper.m_dwCookie = cookie;
				tmpSinkHelper.m_ClassificationReadyDelegate = H;
				m_aEventSinkHelpers.Add( tmpSinkHelper);
			}
		}

		public void remove_ClassificationReady( IDocumentClassifierProjectEvents_ClassificationReadyEventHandler H)
		{
			lock( this)
			{
				if( m_aEventSinkHelpers == null)
					return;

				int index = 0;
				int count = m_aEventSinkHelpers.Count;

				while( index < count)
				{
					IDocumentClassifierProjectEvents_SinkHelper tmpSinkHelper = (IDocumentClassifierProjectEvents_SinkHelper)m_aEventSinkHelpers[index];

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
		/// Held weakly so the provider does not keep the COM container reachable.
		/// </summary>
		private System.WeakReference m_wkConnectionPointContainer;
		/// <summary>
		/// Shared by the sinks of all six events; it also keeps each sink referenced for as long as
		/// it stays advised.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Non-null only between Init and the removal of the last sink.
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Stores the container and nothing else; a container without IConnectionPointContainer
		/// fails the cast here with InvalidCastException.
		/// </summary>
		public IDocumentClassifierProjectEvents_EventProvider( object pContainer)
		{
			m_wkConnectionPointContainer = new System.WeakReference(
				(IConnectionPointContainer)pContainer,
				false);
		}

		/// <summary>
		/// Calls the class's own Finalize method for cleanup, then suppresses the runtime finalizer
		/// so that cleanup is not repeated.
		/// </summary>
		public void Dispose()
		{
			Finalize();
			System.GC.SuppressFinalize(this);
		}
	}
}
