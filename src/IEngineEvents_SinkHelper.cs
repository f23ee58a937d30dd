/*
 * Relays the engine's Help and ModuleStateChange callbacks, received through IEngineEvents, to the
 * matching public delegate field, skipping any whose field is null; no argument is passed by ref,
 * so nothing flows back to the caller.
 */
using System.Runtime.InteropServices;

namespace RendaVan
{
  [ClassInterface(ClassInterfaceType.None)]
  public sealed class IEngineEvents_SinkHelper : IEngineEvents
  {
    public IEngineEvents_HelpEventHandler m_HelpDelegate;
    public IEngineEvents_ModuleStateChangeEventHandler m_ModuleStateChangeDelegate;
    public int m_dwCookie;

    public void Help(RendaVan.HELPCALLER HELPCALLER, int HandleCaller, RendaVan.HELPTYPE HELPTYPE, int HelpItem)
    {
      if (m_HelpDelegate != null)
      {
        m_HelpDelegate(HELPCALLER, HandleCaller, HELPTYPE, HelpItem);
        return;
      }
    }

    public void ModuleStateChange(string Path, string Module, RendaVan.MODULESTATUS Status)
    {
      if (m_ModuleStateChangeDelegate != null)
      {
        m_ModuleStateChangeDelegate(Path, Module, Status);
        return;
      }
    }

    /// <summary>
    /// Both handlers start null and m_dwCookie starts at zero, and no method here reads the cookie.
    /// </summary>
    internal IEngineEvents_SinkHelper()
    {
      m_dwCookie = 0;
      m_HelpDelegate = null;
      m_ModuleStateChangeDelegate = null;
    }
  }
}
