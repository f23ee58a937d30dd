/*
 * Routes .NET handlers for seven document events to a COM connection point on the object passed to
 * the constructor. The first add call runs Init, which finds the connection point by the GUID
 * below and starts an empty sink list. Each add then advises a fresh sink holding one handler and
 * its cookie. A remove unadvises the first matching sink, and the remove that empties the list
 * releases the connection point and resets both fields to null, so a later add starts again from
 * Init. Monitor locks on the instance serialize all of this.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Threading;

namespace RendaVan
{
	internal sealed partial class IDocumentEvents_EventProvider : IDocumentEvents_Event, IDisposable
	{
		/// <summary>
		/// Assigned by the constructor; Init asks it for the connection point whenever
		/// m_ConnectionPoint is null.
		/// </summary>
		private UCOMIConnectionPointContainer m_ConnectionPointContainer;
		void Init()
		{ 
			UCOMIConnectionPoint tempConnectionPoint = null;
			// The sixteen bytes build the identifier of the event interface this provider asks the
			// container for.
			Guid tempGuid = new Guid(new Byte[] { 
						151, 
						185, 
						171, 
						172, 
						243, 
						236, 
						40, 
						74, 
						139, 
						249, 
						116, 
						194, 
						164, 
						156, 
						129, 
						166 } );
			m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
			m_ConnectionPoint = tempConnectionPoint;
			// Created here together with the connection point, so the two fields are set at the
			// same moment.
			m_aEventSinkHelpers = new ArrayList();
		}
		private ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Null before Init and after the last remove; each add checks it to decide whether Init
		/// must run.
		/// </summary>
		private UCOMIConnectionPoint m_ConnectionPoint;
		/// <summary>
		/// Pairs Monitor.Enter with Monitor.Exit in finally, so an exception from Init or Advise
		/// still frees the lock for other threads.
		/// </summary>
		public void add_WorkflowError(IDocumentEvents_WorkflowErrorEventHandler handler)
		{ 
			Monitor.Enter(this);
			try
			{ 
				if (m_ConnectionPoint == null)
				{ 
					Init();
				}
				IDocumentEvents_SinkHelper tempSinkHelper = new IDocumentEvents_SinkHelper();
				int tempCookie = 0;
				m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
				// The sink keeps its own cookie because Unadvise needs the exact cookie that
				// Advise returned for it.
				tempSinkHelper.m_dwCookie = tempCookie;
				// Only the WorkflowError slot is filled here, which is how the remove methods tell
				// sinks for different events apart.
				tempSinkHelper.m_WorkflowErrorDelegate = handler;
				m_aEventSinkHelpers.Add(tempSinkHelper);
			}
			finally
			{ 
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Does nothing when the handler was never added, when it was added for another event, or
		/// before the first add.
		/// </summary>
		public void remove_WorkflowError(IDocumentEvents_WorkflowErrorEventHandler handler)
		{ 
			Monitor.Enter(this);
			try
			{ 
				int tempCount = this.m_aEventSinkHelpers == null ? 0 : this.m_aEventSinkHelpers.Count;
				for (int i = 0; i < tempCount; i++)
				{ 
					IDocumentEvents_SinkHelper tempSinkHelper = (IDocumentEvents_SinkHelper) m_aEventSinkHelpers[i];
					// Delegate Equals matches on target object and method, so a newly built
					// delegate for the same method and target removes the earlier subscription.
					if (tempSinkHelper.m_WorkflowErrorDelegate != null && tempSinkHelper.m_WorkflowErrorDelegate.Equals(handler))
					{ 
						m_aEventSinkHelpers.RemoveAt(i);
						// Detaches this one sink; other sinks, including those for other events,
						// stay advised.
						m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
						// tempCount counts the list as it was before RemoveAt, so 1 means the list
						// is now empty. Example: with WorkflowError and Progress each subscribed,
						// tempCount is 2. Removing WorkflowError leaves Progress advised and keeps
						// the connection point. Removing Progress afterwards sees tempCount 1 and
						// releases it.
						if (tempCount == 1)
						{ 
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						// Leaving the loop also avoids reading an index that RemoveAt has shifted,
						// or a list that teardown has set to null.
						break;
					}
				}
			}
			finally
			{ 
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same steps as add_WorkflowError, with the handler stored in the AfterPageChange slot.
		/// </summary>
		public void add_AfterPageChange(IDocumentEvents_AfterPageChangeEventHandler handler)
		{ 
			Monitor.Enter(this);
			try
			{ 
				if (m_ConnectionPoint == null)
				{ 
					Init();
				}
				IDocumentEvents_SinkHelper tempSinkHelper = new IDocumentEvents_SinkHelper();
				int tempCookie = 0;
				m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
				tempSinkHelper.m_dwCookie = tempCookie;
				tempSinkHelper.m_AfterPageChangeDelegate = handler;
				m_aEventSinkHelpers.Add(tempSinkHelper);
			}
			finally
			{ 
				Monitor.Exit(this);
			}
		}

		public void remove_AfterPageChange(IDocumentEvents_AfterPageChangeEventHandler handler)
		{ 
			Monitor.Enter(this);
			try
			{ 
				int tempCount = this.m_aEventSinkHelpers == null ? 0 : this.m_aEventSinkHelpers.Count;
				for (int i = 0; i < tempCount; i++)
				{ 
					IDocumentEvents_SinkHelper tempSinkHelper = (IDocumentEvents_SinkHelper) m_aEventSinkHelpers[i];
					if (tempSinkHelper.m_AfterPageChangeDelegate != null && tempSinkHelper.m_AfterPageChangeDelegate.Equals(handler))
					{ 
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
						if (tempCount == 1)
						{ 
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
			finally
			{ 
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Each subscription made through these add methods costs one Advise call on the shared
		/// connection point.
		/// </summary>
		public void add_BeforePageChange(IDocumentEvents_BeforePageChangeEventHandler handler)
		{ 
			Monitor.Enter(this);
			try
			{ 
				if (m_ConnectionPoint == null)
				{ 
					Init();
				}
				IDocumentEvents_SinkHelper tempSinkHelper = new IDocumentEvents_SinkHelper();
				int tempCookie = 0;
				m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
				tempSinkHelper.m_dwCookie = tempCookie;
				tempSinkHelper.m_BeforePageChangeDelegate = handler;
				m_aEventSinkHelpers.Add(tempSinkHelper);
			}
			finally
			{ 
				Monitor.Exit(this);
			}
		}

		public void remove_BeforePageChange(IDocumentEvents_BeforePageChangeEventHandler handler)
		{ 
			Monitor.Enter(this);
			try
			{ 
				int tempCount = this.m_aEventSinkHelpers == null ? 0 : this.m_aEventSinkHelpers.Count;
				for (int i = 0; i < tempCount; i++)
				{ 
					IDocumentEvents_SinkHelper tempSinkHelper = (IDocumentEvents_SinkHelper) m_aEventSinkHelpers[i];
					if (tempSinkHelper.m_BeforePageChangeDelegate != null && tempSinkHelper.m_BeforePageChangeDelegate.Equals(handler))
					{ 
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
						if (tempCount == 1)
						{ 
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
			finally
			{ 
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Check handlers get their own sink too; the sink list is shared across all seven events.
		/// </summary>
		public void add_Check(IDocumentEvents_CheckEventHandler handler)
		{ 
			Monitor.Enter(this);
			try
			{ 
				if (m_ConnectionPoint == null)
				{ 
					Init();
				}
				IDocumentEvents_SinkHelper tempSinkHelper = new IDocumentEvents_SinkHelper();
				int tempCookie = 0;
				m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
				tempSinkHelper.m_dwCookie = tempCookie;
				tempSinkHelper.m_CheckDelegate = handler;
				m_aEventSinkHelpers.Add(tempSinkHelper);
			}
			finally
			{ 
				Monitor.Exit(this);
			}
		}

		public void remove_Check(IDocumentEvents_CheckEventHandler handler)
		{ 
			Monitor.Enter(this);
			try
			{ 
				int tempCount = this.m_aEventSinkHelpers == null ? 0 : this.m_aEventSinkHelpers.Count;
				for (int i = 0; i < tempCount; i++)
				{ 
					IDocumentEvents_SinkHelper tempSinkHelper = (IDocumentEvents_SinkHelper) m_aEventSinkHelpers[i];
					if (tempSinkHelper.m_CheckDelegate != null && tempSinkHelper.m_CheckDelegate.Equals(handler))
					{ 
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
						if (tempCount == 1)
						{ 
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
			finally
			{ 
				Monitor.Exit(this);
			}
		}

		public void add_CanContinue(IDocumentEvents_CanContinueEventHandler handler)
		{ 
			Monitor.Enter(this);
			try
			{ 
				if (m_ConnectionPoint == null)
				{ 
					Init();
				}
				IDocumentEvents_SinkHelper tempSinkHelper = new IDocumentEvents_SinkHelper();
				int tempCookie = 0;
				m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
				tempSinkHelper.m_dwCookie = tempCookie;
				tempSinkHelper.m_CanContinueDelegate = handler;
				m_aEventSinkHelpers.Add(tempSinkHelper);
			}
			finally
			{ 
				Monitor.Exit(this);
			}
		}

		public void remove_CanContinue(IDocumentEvents_CanContinueEventHandler handler)
		{ 
			Monitor.Enter(this);
			try
			{ 
				int tempCount = this.m_aEventSinkHelpers == null ? 0 : this.m_aEventSinkHelpers.Count;
				for (int i = 0; i < tempCount; i++)
				{ 
					IDocumentEvents_SinkHelper tempSinkHelper = (IDocumentEvents_SinkHelper) m_aEventSinkHelpers[i];
					if (tempSinkHelper.m_CanContinueDelegate != null && tempSinkHelper.m_CanContinueDelegate.Equals(handler))
					{ 
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
						if (tempCount == 1)
						{ 
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
			finally
			{ 
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// ProgressEx and Progress use separate slots, so a handler added to one is not found by
		/// the other's remove.
		/// </summary>
		public void add_ProgressEx(IDocumentEvents_ProgressExEventHandler handler)
		{ 
			Monitor.Enter(this);
			try
			{ 
				if (m_ConnectionPoint == null)
				{ 
					Init();
				}
				IDocumentEvents_SinkHelper tempSinkHelper = new IDocumentEvents_SinkHelper();
				int tempCookie = 0;
				m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
				tempSinkHelper.m_dwCookie = tempCookie;
				tempSinkHelper.m_ProgressExDelegate = handler;
				m_aEventSinkHelpers.Add(tempSinkHelper);
			}
			finally
			{ 
				Monitor.Exit(this);
			}
		}

		public void remove_ProgressEx(IDocumentEvents_ProgressExEventHandler handler)
		{ 
			Monitor.Enter(this);
			try
			{ 
				int tempCount = this.m_aEventSinkHelpers == null ? 0 : this.m_aEventSinkHelpers.Count;
				for (int i = 0; i < tempCount; i++)
				{ 
					IDocumentEvents_SinkHelper tempSinkHelper = (IDocumentEvents_SinkHelper) m_aEventSinkHelpers[i];
					if (tempSinkHelper.m_ProgressExDelegate != null && tempSinkHelper.m_ProgressExDelegate.Equals(handler))
					{ 
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
						if (tempCount == 1)
						{ 
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
			finally
			{ 
				Monitor.Exit(this);
			}
		}

		public void add_Progress(IDocumentEvents_ProgressEventHandler handler)
		{ 
			Monitor.Enter(this);
			try
			{ 
				if (m_ConnectionPoint == null)
				{ 
					Init();
				}
				IDocumentEvents_SinkHelper tempSinkHelper = new IDocumentEvents_SinkHelper();
				int tempCookie = 0;
				m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
				tempSinkHelper.m_dwCookie = tempCookie;
				tempSinkHelper.m_ProgressDelegate = handler;
				m_aEventSinkHelpers.Add(tempSinkHelper);
			}
			finally
			{ 
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Like the other removes, it leaves the list untouched when no sink holds an equal
		/// Progress handler.
		/// </summary>
		public void remove_Progress(IDocumentEvents_ProgressEventHandler handler)
		{ 
			Monitor.Enter(this);
			try
			{ 
				int tempCount = this.m_aEventSinkHelpers == null ? 0 : this.m_aEventSinkHelpers.Count;
				for (int i = 0; i < tempCount; i++)
				{ 
					IDocumentEvents_SinkHelper tempSinkHelper = (IDocumentEvents_SinkHelper) m_aEventSinkHelpers[i];
					if (tempSinkHelper.m_ProgressDelegate != null && tempSinkHelper.m_ProgressDelegate.Equals(handler))
					{ 
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
						if (tempCount == 1)
						{ 
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
			finally
			{ 
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Casting throws InvalidCastException when the argument does not implement the container
		/// interface; no COM call happens until an add.
		/// </summary>
		public IDocumentEvents_EventProvider(object connectionPointContainer)
		{ 
			m_ConnectionPointContainer = (UCOMIConnectionPointContainer) connectionPointContainer;
		}
		/// <summary>
		/// Finalization runs here straight away, and SuppressFinalize then keeps the garbage
		/// collector from running it a second time.
		/// </summary>
		public void Dispose()
		{ 
			this.Finalize();
			System.GC.SuppressFinalize(this);
		}
	}
}
