/*
 * Connects the Help and ModuleStateChange .NET events to a COM connection point through
 * IEngineEvents_SinkHelper objects. An add advises a new sink and stores it with its cookie and
 * handler. A remove unadvises the first sink whose delegate for that event equals the handler.
 * When the last sink goes, the connection point is released and looked up again on the next add.
 * All add and remove methods lock on this instance.
 */
namespace RendaVan
{


internal sealed partial class IEngineEvents_EventProvider: IEngineEvents_Event , System.IDisposable
{
	
	private System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;
	/// <summary>
	/// Holds one sink per successful add. It is null before the first add and after the last sink
	/// is removed.
	/// </summary>
	private System.Collections.ArrayList m_aEventSinkHelpers;
	/// <summary>
	/// Null until Init runs. The add methods use this null test to trigger the lookup.
	/// </summary>
	private System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;

	/// <summary>
	/// Gets the connection point for the interface id built from the byte array and starts an empty
	/// sink list.
	/// </summary>
	private void Init()
	{
		System.Runtime.InteropServices.UCOMIConnectionPoint tempConnectionPoint = null;
		System.Guid tmpGUID = new System.Guid(new byte[] {0xD6, 0x1A, 0x0E, 0x20, 0x54, 0x4E, 0xB4, 0x4D, 0xB7, 0x50, 0x47, 0x40, 0x67, 0x59, 0xA2, 0x5A});
		m_ConnectionPointContainer.FindConnectionPoint(ref tmpGUID, out tempConnectionPoint);
		m_ConnectionPoint = tempConnectionPoint;
		m_aEventSinkHelpers = new System.Collections.ArrayList();
	}

	/// <summary>
	/// Each call advises a separate sink, so duplicate handlers open duplicate connections. The
	/// cookie is kept for Unadvise.
	/// </summary>
	public  void add_Help(IEngineEvents_HelpEventHandler handler)
	{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				
				IEngineEvents_SinkHelper tempSink = new IEngineEvents_SinkHelper();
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
	/// count is read before RemoveAt. Example: with one sink, count is 1, so after unadvising it
	/// the connection point is released and both fields become null.
	/// </summary>
	public  void remove_Help(IEngineEvents_HelpEventHandler handler)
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
						IEngineEvents_SinkHelper tempSink = (IEngineEvents_SinkHelper) m_aEventSinkHelpers[i];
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
	/// Same steps as add_Help, with the handler stored in the ModuleStateChange field.
	/// </summary>
	public  void add_ModuleStateChange(IEngineEvents_ModuleStateChangeEventHandler handler)
	{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				
				IEngineEvents_SinkHelper tempSink = new IEngineEvents_SinkHelper();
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
	/// Skips sinks whose ModuleStateChange field is null and removes at most one match per call.
	/// </summary>
	public  void remove_ModuleStateChange(IEngineEvents_ModuleStateChangeEventHandler handler)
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
						IEngineEvents_SinkHelper tempSink = (IEngineEvents_SinkHelper) m_aEventSinkHelpers[i];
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
	public IEngineEvents_EventProvider(object connectionPointContainer)
	{
		m_ConnectionPointContainer = (System.Runtime.InteropServices.UCOMIConnectionPointContainer) connectionPointContainer;
	}
	
	/// <summary>
	/// Calls Finalize directly, then tells the garbage collector not to run the finalizer again.
	/// </summary>
	public void Dispose()
	{
		Finalize();
		System.GC.SuppressFinalize(this);
	}

}
}
