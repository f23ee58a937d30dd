/*
 * Connects the Help and ModuleStateChange .NET events to a COM connection point. Each add advises
 * a new DEngineEvents_SinkHelper and keeps it, along with its cookie and handler, in a shared
 * list. Each remove unadvises the first matching sink and releases the connection point when that
 * sink was the last. All add and remove methods lock on this instance.
 */
namespace RendaVan
{


internal sealed partial class DEngineEvents_EventProvider: DEngineEvents_Event , System.IDisposable
{
	
	private System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;
	/// <summary>
	/// Holds one sink per successful add. It is null before the first add and after the last sink
	/// is removed.
	/// </summary>
	private System.Collections.ArrayList m_aEventSinkHelpers;
	/// <summary>
	/// Null until Init runs. It is reset together with the list so that a later add looks it up
	/// again.
	/// </summary>
	private System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;

	/// <summary>
	/// Looks up the connection point whose interface id is built from the byte array and starts an
	/// empty sink list.
	/// </summary>
	private void Init()
	{
		System.Runtime.InteropServices.UCOMIConnectionPoint tempConnectionPoint = null;
		System.Guid tmpGUID = new System.Guid(new byte[] {0x98, 0x6B, 0x8A, 0xB8, 0xB1, 0x10, 0x43, 0x45, 0xB1, 0xFE, 0x13, 0xA4, 0x73, 0x02, 0xB3, 0x45});
		m_ConnectionPointContainer.FindConnectionPoint(ref tmpGUID, out tempConnectionPoint);
		m_ConnectionPoint = tempConnectionPoint;
		m_aEventSinkHelpers = new System.Collections.ArrayList();
	}

	/// <summary>
	/// Advises before storing the sink, so a failed Advise leaves the list unchanged. Adding the
	/// same handler twice opens two connections.
	/// </summary>
	public  void add_Help(DEngineEvents_HelpEventHandler handler)
	{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				
				DEngineEvents_SinkHelper tempSink = new DEngineEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(tempSink, out cookie);
				tempSink.m_dwCookie = cookie;
				tempSink.m_HelpDelegate = handler;
				m_aEventSinkHelpers.Add(tempSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
	}
	
	/// <summary>
	/// Example: with two sinks, count is 2, so removing one keeps the connection point. Removing
	/// the only sink (count 1) releases it and nulls both fields.
	/// </summary>
	public  void remove_Help(DEngineEvents_HelpEventHandler handler)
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
						DEngineEvents_SinkHelper tempSink = (DEngineEvents_SinkHelper) m_aEventSinkHelpers[i];
						if (tempSink.m_HelpDelegate != null)
						{
							if (tempSink.m_HelpDelegate.Equals(handler))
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
	/// Same steps as add_Help, with the handler kept in the ModuleStateChange field.
	/// </summary>
	public  void add_ModuleStateChange(DEngineEvents_ModuleStateChangeEventHandler handler)
	{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				
				DEngineEvents_SinkHelper tempSink = new DEngineEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(tempSink, out cookie);
				tempSink.m_dwCookie = cookie;
				tempSink.m_ModuleStateChangeDelegate = handler;
				m_aEventSinkHelpers.Add(tempSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
	}
	
	/// <summary>
	/// Looks only at the ModuleStateChange field and removes at most one sink per call.
	/// </summary>
	public  void remove_ModuleStateChange(DEngineEvents_ModuleStateChangeEventHandler handler)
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
						DEngineEvents_SinkHelper tempSink = (DEngineEvents_SinkHelper) m_aEventSinkHelpers[i];
						if (tempSink.m_ModuleStateChangeDelegate != null)
						{
							if (tempSink.m_ModuleStateChangeDelegate.Equals(handler))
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
	/// Stores the container only. The cast throws InvalidCastException for an object of the wrong
	/// type.
	/// </summary>
	public DEngineEvents_EventProvider(object connectionPointContainer)
	{
		m_ConnectionPointContainer = (System.Runtime.InteropServices.UCOMIConnectionPointContainer) connectionPointContainer;
	}
	
	/// <summary>
	/// Calls Finalize directly, then suppresses the finalizer so it does not run again.
	/// </summary>
	public void Dispose()
	{
		Finalize();
		System.GC.SuppressFinalize(this);
	}

}
}
