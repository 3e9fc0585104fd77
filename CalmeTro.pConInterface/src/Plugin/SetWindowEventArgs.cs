namespace CalmeTro.pConInterface.Plugin
{
  public class SetWindowEventArgs : System.EventArgs
  {
    /// <summary>
    /// Stores the window passed at construction.
    /// </summary>
    private IWindowAdapter Window { get; }

    public SetWindowEventArgs(IWindowAdapter window)
    {
      Window = window;
    }
  }
}
