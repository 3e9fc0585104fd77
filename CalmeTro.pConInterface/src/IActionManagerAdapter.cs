/*
 * Contract for registering and unregistering host actions by string key.
 */
namespace CalmeTro.pConInterface
{
  public interface IActionManagerAdapter
  {
    void Register(string key);
    
    void Unregister(string key);
  }
}
