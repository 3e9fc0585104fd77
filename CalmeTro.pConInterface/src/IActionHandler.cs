/*
 * Receives a click for the action identified by its string key.
 */
using X3g.Plugin;

namespace CalmeTro.pConInterface
{
  public interface IActionHandler
  {
    void Click(string key);
  }
}
