/*
 * Wraps the host app manager behind IAppManagerAdapter and passes feature-enabled queries for a
 * named feature straight through to it.
 */
using X3g.Plugin;

namespace CalmeTro.pConInterface
{
  internal class AppManagerAdapter : IAppManagerAdapter
  {
    private readonly IAppManager m_AppManager;

    public AppManagerAdapter(IAppManager appManager)
    {
      m_AppManager = appManager;
    }

    public void SetStatusMessage(string message)
    {
    }
    
    public bool IsFeatureEnabled(string feature)
    {
      return m_AppManager.IsFeatureEnabled(feature);
    }
  }
}
