/*
 * Connects .NET handlers for four scanner events to a COM connection point found on the container
 * given to the constructor. Init creates the connection point and the sink list lazily on the
 * first add, and the last remove releases both, so a later add goes through Init again. Each add
 * advises its own sink and keeps the returned cookie beside the handler. Each remove unadvises the
 * first sink holding an equal handler. All add and remove calls run under a lock on the instance.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Threading;

namespace RendaVan
{
	internal sealed partial class DScannerEvents_EventProvider : DScannerEvents_Event, IDisposable
	{
		/// <summary>
		/// Set once by the constructor; Init queries it each time the connection point must be
		/// found again.
		/// </summary>
		private UCOMIConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Called only under the lock and only while m_ConnectionPoint is null. FindConnectionPoint
		/// takes the GUID by ref, so the GUID is held in a local.
		/// </summary>
		void Init()
		{ 
			UCOMIConnectionPoint tempConnectionPoint = null;
			Guid tempGuid = new Guid(new Byte[] { 
						188, 
						253, 
						109, 
						32, 
						122, 
						9, 
						93, 
						77, 
						140, 
						225, 
						50, 
						41, 
						255, 
						134, 
						134, 
						204 } );
			m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
			m_ConnectionPoint = tempConnectionPoint;
			m_aEventSinkHelpers = new ArrayList();
		}
		/// <summary>
		/// One sink per successful add, in add order; null before the first add and again after the
		/// last sink is removed.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;
		private UCOMIConnectionPoint m_ConnectionPoint;
		public void add_ScanProgress(DScannerEvents_ScanProgressEventHandler handler)
		{ 
			Monitor.Enter(this);
			try
			{ 
				// True on the first subscription and again after a remove has torn everything
				// down.
				if (m_ConnectionPoint == null)
				{ 
					Init();
				}
				// A separate sink per handler, so adding the same handler twice gives two sinks
				// and two cookies.
				DScannerEvents_SinkHelper tempSinkHelper = new DScannerEvents_SinkHelper();
				int tempCookie = 0;
				// If Advise throws, the sink never reaches the list and the finally block still
				// releases the lock.
				m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
				tempSinkHelper.m_dwCookie = tempCookie;
				tempSinkHelper.m_ScanProgressDelegate = handler;
				m_aEventSinkHelpers.Add(tempSinkHelper);
			}
			finally
			{ 
				Monitor.Exit(this);
			}
		}

		public void remove_ScanProgress(DScannerEvents_ScanProgressEventHandler handler)
		{ 
			Monitor.Enter(this);
			try
			{ 
				// A null list means no subscriptions, so the count is zero and the loop is
				// skipped.
				int tempCount = this.m_aEventSinkHelpers == null ? 0 : this.m_aEventSinkHelpers.Count;
				for (int i = 0; i < tempCount; i++)
				{ 
					DScannerEvents_SinkHelper tempSinkHelper = (DScannerEvents_SinkHelper) m_aEventSinkHelpers[i];
					// Only sinks made by add_ScanProgress have this delegate set, so sinks for the
					// other three events are passed over.
					if (tempSinkHelper.m_ScanProgressDelegate != null && tempSinkHelper.m_ScanProgressDelegate.Equals(handler))
					{ 
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
						// tempCount was read before RemoveAt, so 1 means the removed sink was the
						// last one. Example: with one sink left, the connection point is released,
						// both fields go null, and the next add calls Init. With three sinks, two
						// stay and nothing is released.
						if (tempCount == 1)
						{ 
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						// Only the first match is removed, so a handler added twice needs two
						// removes.
						break;
					}
				}
			}
			finally
			{ 
				Monitor.Exit(this);
			}
		}

		public void add_ScanContinue(DScannerEvents_ScanContinueEventHandler handler)
		{ 
			Monitor.Enter(this);
			try
			{ 
				if (m_ConnectionPoint == null)
				{ 
					Init();
				}
				DScannerEvents_SinkHelper tempSinkHelper = new DScannerEvents_SinkHelper();
				int tempCookie = 0;
				m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
				tempSinkHelper.m_dwCookie = tempCookie;
				tempSinkHelper.m_ScanContinueDelegate = handler;
				m_aEventSinkHelpers.Add(tempSinkHelper);
			}
			finally
			{ 
				Monitor.Exit(this);
			}
		}

		public void remove_ScanContinue(DScannerEvents_ScanContinueEventHandler handler)
		{ 
			Monitor.Enter(this);
			try
			{ 
				int tempCount = this.m_aEventSinkHelpers == null ? 0 : this.m_aEventSinkHelpers.Count;
				for (int i = 0; i < tempCount; i++)
				{ 
					DScannerEvents_SinkHelper tempSinkHelper = (DScannerEvents_SinkHelper) m_aEventSinkHelpers[i];
					if (tempSinkHelper.m_ScanContinueDelegate != null && tempSinkHelper.m_ScanContinueDelegate.Equals(handler))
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

		public void add_ScanFinished(DScannerEvents_ScanFinishedEventHandler handler)
		{ 
			Monitor.Enter(this);
			try
			{ 
				if (m_ConnectionPoint == null)
				{ 
					Init();
				}
				DScannerEvents_SinkHelper tempSinkHelper = new DScannerEvents_SinkHelper();
				int tempCookie = 0;
				m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
				tempSinkHelper.m_dwCookie = tempCookie;
				tempSinkHelper.m_ScanFinishedDelegate = handler;
				m_aEventSinkHelpers.Add(tempSinkHelper);
			}
			finally
			{ 
				Monitor.Exit(this);
			}
		}

		public void remove_ScanFinished(DScannerEvents_ScanFinishedEventHandler handler)
		{ 
			Monitor.Enter(this);
			try
			{ 
				int tempCount = this.m_aEventSinkHelpers == null ? 0 : this.m_aEventSinkHelpers.Count;
				for (int i = 0; i < tempCount; i++)
				{ 
					DScannerEvents_SinkHelper tempSinkHelper = (DScannerEvents_SinkHelper) m_aEventSinkHelpers[i];
					if (tempSinkHelper.m_ScanFinishedDelegate != null && tempSinkHelper.m_ScanFinishedDelegate.Equals(handler))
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

		public void add_ScanInitFinished(DScannerEvents_ScanInitFinishedEventHandler handler)
		{ 
			Monitor.Enter(this);
			try
			{ 
				if (m_ConnectionPoint == null)
				{ 
					Init();
				}
				DScannerEvents_SinkHelper tempSinkHelper = new DScannerEvents_SinkHelper();
				int tempCookie = 0;
				m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
				tempSinkHelper.m_dwCookie = tempCookie;
				tempSinkHelper.m_ScanInitFinishedDelegate = handler;
				m_aEventSinkHelpers.Add(tempSinkHelper);
			}
			finally
			{ 
				Monitor.Exit(this);
			}
		}

		public void remove_ScanInitFinished(DScannerEvents_ScanInitFinishedEventHandler handler)
		{ 
			Monitor.Enter(this);
			try
			{ 
				int tempCount = this.m_aEventSinkHelpers == null ? 0 : this.m_aEventSinkHelpers.Count;
				for (int i = 0; i < tempCount; i++)
				{ 
					DScannerEvents_SinkHelper tempSinkHelper = (DScannerEvents_SinkHelper) m_aEventSinkHelpers[i];
					if (tempSinkHelper.m_ScanInitFinishedDelegate != null && tempSinkHelper.m_ScanInitFinishedDelegate.Equals(handler))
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
		/// The cast throws InvalidCastException if the object lacks the container interface; no
		/// connection is made until the first add.
		/// </summary>
		public DScannerEvents_EventProvider(object connectionPointContainer)
		{ 
			m_ConnectionPointContainer = (UCOMIConnectionPointContainer) connectionPointContainer;
		}
		/// <summary>
		/// Runs finalization directly, then stops the garbage collector from running it again.
		/// </summary>
		public void Dispose()
		{ 
			this.Finalize();
			System.GC.SuppressFinalize(this);
		}
	}
}
