/*
 * Event data carrying the plugin's path, which is set once at construction.
 */
namespace CalmeTro.pConInterface.Plugin
{
  public class InitializeEventArgs : System.EventArgs
  {
    public string PluginPath { get; }

    public InitializeEventArgs(string pluginPath)
    {
      PluginPath = pluginPath;
    }
  }
}
