using System.Runtime.InteropServices;

namespace RendaVan
{
  /// <summary>
  /// Forwards engine help and module status events to the matching handler field; null fields drop
  /// the event.
  /// </summary>
  [ClassInterface(ClassInterfaceType.None)]
  public sealed class IEngineEvents_SinkHelper : IEngineEvents
  {
    public IEngineEvents_HelpEventHandler m_HelpDelegate;
    public IEngineEvents_ModuleStateChangeEventHandler m_ModuleStateChangeDelegate;
    public int m_dwCookie;

    public void Help(RendaVan.HELPCALLER A_1, int A_2, RendaVan.HELPTYPE A_3, int A_4)
    {
      if (m_HelpDelegate != null)
      {
        m_HelpDelegate(A_1, A_2, A_3, A_4);
        return;
      }
    }

    public void ModuleStateChange(string A_1, string A_2, RendaVan.MODULESTATUS A_3)
    {
      if (m_ModuleStateChangeDelegate != null)
      {
        m_ModuleStateChangeDelegate(A_1, A_2, A_3);
        return;
      }
    }

    /// <summary>
    /// Handlers start null and the cookie at zero until set elsewhere.
    /// </summary>
    internal IEngineEvents_SinkHelper()
    {
      m_dwCookie = 0;
      m_HelpDelegate = null;
      m_ModuleStateChangeDelegate = null;
    }
  }
}
