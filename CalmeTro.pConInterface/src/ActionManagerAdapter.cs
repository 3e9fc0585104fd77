/*
 * Forwards action registration and removal by string key to the host action manager, so callers
 * depend only on IActionManagerAdapter and not on the plugin API.
 */
using X3g.Plugin;

namespace CalmeTro.pConInterface
{
  internal class ActionManagerAdapter : IActionManagerAdapter
  {
    private readonly IActionManager m_ActionManager;
    
    public ActionManagerAdapter(IActionManager actionManager)
    {
      m_ActionManager = actionManager;
    }

    public void Register(string key)
    {
      m_ActionManager.RegisterAction(key);
    }
    
    public void Unregister(string key)
    {
      m_ActionManager.UnregisterAction(key);
    }
  }
}
