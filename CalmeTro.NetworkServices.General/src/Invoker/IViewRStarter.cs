/*
 * Declares starting and shutting down something, with no arguments or results.
 */
namespace CalmeTro.NetworkServices.General.Invoker
{
    public interface IViewRStarter
    {
        void Start();
        void ShutDown();
    }
}
