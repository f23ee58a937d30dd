/*
 * Connects .NET event subscriptions to a COM connection point. Each add_ method creates a
 * DDocumentEvents_SinkHelper, registers it with Advise, stores the returned cookie and the handler
 * on it, and keeps it in a shared list. Each remove_ method finds the first sink whose field for
 * that event equals the handler, unregisters it with Unadvise and drops it from the list. When the
 * list held only that sink, the connection point is released and both fields are reset to null.
 * Init looks up the connection point on the first add, and again after such a reset. Every add and
 * remove method locks on this instance, so they never interleave.
 */
namespace RendaVan
{


internal sealed partial class DDocumentEvents_EventProvider: DDocumentEvents_Event , System.IDisposable
{
	
	/// <summary>
	/// Set by the constructor and read by Init to look up the connection point.
	/// </summary>
	private System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;
	/// <summary>
	/// Holds one sink per successful add, in the order they were added. It is null before the first
	/// add and again after the last sink is removed, and the remove methods treat null as an empty
	/// list.
	/// </summary>
	private System.Collections.ArrayList m_aEventSinkHelpers;
	/// <summary>
	/// Null until Init runs. The add methods test it to decide whether Init is needed, so it is
	/// reset to null together with the list when the last sink goes.
	/// </summary>
	private System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;

	/// <summary>
	/// Asks the container for the connection point whose interface id is built from the byte array,
	/// then starts a new, empty sink list. It runs under the caller's lock. If FindConnectionPoint
	/// throws, m_ConnectionPoint stays null and the next add tries again.
	/// </summary>
	private void Init()
	{
		System.Runtime.InteropServices.UCOMIConnectionPoint tempConnectionPoint = null;
		System.Guid tmpGUID = new System.Guid(new byte[] {0x95, 0xC8, 0x18, 0x39, 0x36, 0xDE, 0x81, 0x4F, 0x86, 0x36, 0x38, 0xEE, 0xE6, 0x3E, 0x88, 0x64});
		m_ConnectionPointContainer.FindConnectionPoint(ref tmpGUID, out tempConnectionPoint);
		m_ConnectionPoint = tempConnectionPoint;
		m_aEventSinkHelpers = new System.Collections.ArrayList();
	}

	/// <summary>
	/// Each call advises a new sink, even for a handler that was already added. Adding the same
	/// handler twice therefore opens two COM connections and needs two removals.
	/// </summary>
	public  void add_WorkflowError(DDocumentEvents_WorkflowErrorEventHandler handler)
	{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				
				DDocumentEvents_SinkHelper tempSink = new DDocumentEvents_SinkHelper();
				int cookie = 0;
				// Advise runs before the list add. If it throws, no sink is stored and the finally
				// block still releases the lock.
				m_ConnectionPoint.Advise(tempSink, out cookie);
				// The cookie is kept on the sink because Unadvise needs it to end this exact
				// connection.
				tempSink.m_dwCookie = cookie;
				// Only this event's delegate field is filled in on the new sink. The remove
				// methods look only at the field for their own event and skip sinks where that
				// field is null.
				tempSink.m_WorkflowErrorDelegate = handler;
				m_aEventSinkHelpers.Add(tempSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
	}
	
	/// <summary>
	/// Scans from index 0 and removes only the first sink whose WorkflowError delegate equals the
	/// handler. If nothing matches, or the list is null, nothing changes.
	/// </summary>
	public  void remove_WorkflowError(DDocumentEvents_WorkflowErrorEventHandler handler)
	{
			System.Threading.Monitor.Enter(this);
			try
			{
				// count is read before any removal. Example: with three sinks and the match at
				// index 1, RemoveAt(1) and Unadvise run, the connection point is kept because
				// count is 3, and the loop stops.
				int count = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
				int i = 0;
				if (0 < count)
				{
					do 
					{
						DDocumentEvents_SinkHelper tempSink = (DDocumentEvents_SinkHelper) m_aEventSinkHelpers[i];
						if (tempSink.m_WorkflowErrorDelegate != null)
						{
							if (tempSink.m_WorkflowErrorDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(tempSink.m_dwCookie);
								// count <= 1 means the removed sink was the only one. The
								// connection point is then released and both fields set to null,
								// so a later add calls Init again.
								if (count <= 1)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								// Stopping here keeps the loop from reading past the list, which
								// is now one shorter than count.
								break;
							}
						}
						i++;
					}
					while (i < count);
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
	}
	
	/// <summary>
	/// Follows the same Advise-then-store steps as add_WorkflowError, but keeps the handler in the
	/// sink's AfterPageChange field.
	/// </summary>
	public  void add_AfterPageChange(DDocumentEvents_AfterPageChangeEventHandler handler)
	{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				
				DDocumentEvents_SinkHelper tempSink = new DDocumentEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(tempSink, out cookie);
				tempSink.m_dwCookie = cookie;
				tempSink.m_AfterPageChangeDelegate = handler;
				m_aEventSinkHelpers.Add(tempSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
	}
	
	/// <summary>
	/// Compares only the AfterPageChange field, so sinks added for other events are passed over.
	/// </summary>
	public  void remove_AfterPageChange(DDocumentEvents_AfterPageChangeEventHandler handler)
	{
			System.Threading.Monitor.Enter(this);
			try
			{
				int count = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
				int i = 0;
				if (0 < count)
				{
					do 
					{
						DDocumentEvents_SinkHelper tempSink = (DDocumentEvents_SinkHelper) m_aEventSinkHelpers[i];
						if (tempSink.m_AfterPageChangeDelegate != null)
						{
							if (tempSink.m_AfterPageChangeDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(tempSink.m_dwCookie);
								if (count <= 1)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
						i++;
					}
					while (i < count);
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
	}
	
	/// <summary>
	/// Opens its own connection for the BeforePageChange handler, calling Init first if no
	/// connection point is held.
	/// </summary>
	public  void add_BeforePageChange(DDocumentEvents_BeforePageChangeEventHandler handler)
	{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				
				DDocumentEvents_SinkHelper tempSink = new DDocumentEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(tempSink, out cookie);
				tempSink.m_dwCookie = cookie;
				tempSink.m_BeforePageChangeDelegate = handler;
				m_aEventSinkHelpers.Add(tempSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
	}
	
	/// <summary>
	/// Removes one BeforePageChange sink per call. Any duplicate of the same handler stays advised
	/// until a further call.
	/// </summary>
	public  void remove_BeforePageChange(DDocumentEvents_BeforePageChangeEventHandler handler)
	{
			System.Threading.Monitor.Enter(this);
			try
			{
				int count = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
				int i = 0;
				if (0 < count)
				{
					do 
					{
						DDocumentEvents_SinkHelper tempSink = (DDocumentEvents_SinkHelper) m_aEventSinkHelpers[i];
						if (tempSink.m_BeforePageChangeDelegate != null)
						{
							if (tempSink.m_BeforePageChangeDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(tempSink.m_dwCookie);
								if (count <= 1)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
						i++;
					}
					while (i < count);
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
	}
	
	/// <summary>
	/// Stores the handler in the Check field of a newly advised sink.
	/// </summary>
	public  void add_Check(DDocumentEvents_CheckEventHandler handler)
	{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				
				DDocumentEvents_SinkHelper tempSink = new DDocumentEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(tempSink, out cookie);
				tempSink.m_dwCookie = cookie;
				tempSink.m_CheckDelegate = handler;
				m_aEventSinkHelpers.Add(tempSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
	}
	
	/// <summary>
	/// Unadvises the first sink whose Check delegate equals the handler. The connection point is
	/// released only when that sink was the last in the list.
	/// </summary>
	public  void remove_Check(DDocumentEvents_CheckEventHandler handler)
	{
			System.Threading.Monitor.Enter(this);
			try
			{
				int count = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
				int i = 0;
				if (0 < count)
				{
					do 
					{
						DDocumentEvents_SinkHelper tempSink = (DDocumentEvents_SinkHelper) m_aEventSinkHelpers[i];
						if (tempSink.m_CheckDelegate != null)
						{
							if (tempSink.m_CheckDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(tempSink.m_dwCookie);
								if (count <= 1)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
						i++;
					}
					while (i < count);
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
	}
	
	/// <summary>
	/// Advises a new sink for the CanContinue handler under the instance lock.
	/// </summary>
	public  void add_CanContinue(DDocumentEvents_CanContinueEventHandler handler)
	{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				
				DDocumentEvents_SinkHelper tempSink = new DDocumentEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(tempSink, out cookie);
				tempSink.m_dwCookie = cookie;
				tempSink.m_CanContinueDelegate = handler;
				m_aEventSinkHelpers.Add(tempSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
	}
	
	/// <summary>
	/// Matches CanContinue delegates with Equals, so a separately created delegate for the same
	/// target and method also matches.
	/// </summary>
	public  void remove_CanContinue(DDocumentEvents_CanContinueEventHandler handler)
	{
			System.Threading.Monitor.Enter(this);
			try
			{
				int count = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
				int i = 0;
				if (0 < count)
				{
					do 
					{
						DDocumentEvents_SinkHelper tempSink = (DDocumentEvents_SinkHelper) m_aEventSinkHelpers[i];
						if (tempSink.m_CanContinueDelegate != null)
						{
							if (tempSink.m_CanContinueDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(tempSink.m_dwCookie);
								if (count <= 1)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
						i++;
					}
					while (i < count);
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
	}
	
	/// <summary>
	/// Registers a new sink carrying the ProgressEx handler.
	/// </summary>
	public  void add_ProgressEx(DDocumentEvents_ProgressExEventHandler handler)
	{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				
				DDocumentEvents_SinkHelper tempSink = new DDocumentEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(tempSink, out cookie);
				tempSink.m_dwCookie = cookie;
				tempSink.m_ProgressExDelegate = handler;
				m_aEventSinkHelpers.Add(tempSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
	}
	
	/// <summary>
	/// Removes the first ProgressEx match and leaves sinks for the plain Progress event alone,
	/// because those have a different field set.
	/// </summary>
	public  void remove_ProgressEx(DDocumentEvents_ProgressExEventHandler handler)
	{
			System.Threading.Monitor.Enter(this);
			try
			{
				int count = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
				int i = 0;
				if (0 < count)
				{
					do 
					{
						DDocumentEvents_SinkHelper tempSink = (DDocumentEvents_SinkHelper) m_aEventSinkHelpers[i];
						if (tempSink.m_ProgressExDelegate != null)
						{
							if (tempSink.m_ProgressExDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(tempSink.m_dwCookie);
								if (count <= 1)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
						i++;
					}
					while (i < count);
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
	}
	
	/// <summary>
	/// Registers a new sink carrying the Progress handler.
	/// </summary>
	public  void add_Progress(DDocumentEvents_ProgressEventHandler handler)
	{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				
				DDocumentEvents_SinkHelper tempSink = new DDocumentEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(tempSink, out cookie);
				tempSink.m_dwCookie = cookie;
				tempSink.m_ProgressDelegate = handler;
				m_aEventSinkHelpers.Add(tempSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
	}
	
	/// <summary>
	/// Removes the first sink whose Progress delegate equals the handler. If nothing matches, no
	/// call is made.
	/// </summary>
	public  void remove_Progress(DDocumentEvents_ProgressEventHandler handler)
	{
			System.Threading.Monitor.Enter(this);
			try
			{
				int count = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
				int i = 0;
				if (0 < count)
				{
					do 
					{
						DDocumentEvents_SinkHelper tempSink = (DDocumentEvents_SinkHelper) m_aEventSinkHelpers[i];
						if (tempSink.m_ProgressDelegate != null)
						{
							if (tempSink.m_ProgressDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(tempSink.m_dwCookie);
								if (count <= 1)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
						i++;
					}
					while (i < count);
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
	}

	/// <summary>
	/// Only stores the container. No COM call is made until the first add runs Init. The cast
	/// throws InvalidCastException if the object is not a UCOMIConnectionPointContainer.
	/// </summary>
	public DDocumentEvents_EventProvider(object connectionPointContainer)
	{
		m_ConnectionPointContainer = (System.Runtime.InteropServices.UCOMIConnectionPointContainer) connectionPointContainer;
	}
	
	/// <summary>
	/// Calls Finalize directly, then SuppressFinalize so the garbage collector does not run the
	/// finalizer again for this object.
	/// </summary>
	public void Dispose()
	{
		Finalize();
		System.GC.SuppressFinalize(this);
	}

}
}
