/*
 * Registers and unregisters planner actions by key.
 */
namespace CalmeTro.pConInterface
{
    public interface IActionManagerAdapter
    {
        void Register(string key);
        void Unregister(string key);
    }
}
