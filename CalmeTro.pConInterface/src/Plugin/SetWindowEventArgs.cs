/*
 * Event data carrying a window adapter, which is set once at construction.
 */
namespace CalmeTro.pConInterface.Plugin
{
  public class SetWindowEventArgs : System.EventArgs
  {
    public IWindowAdapter Window { get; }

    public SetWindowEventArgs(IWindowAdapter window)
    {
      Window = window;
    }
  }
}
