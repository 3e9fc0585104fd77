/*
 * Declares a start-from-path call, a shutdown call and a flag that reports whether a start
 * happened.
 */
namespace SolidVRAddin.ViewModels
{
    public interface ISolidVRStarter
    {
        bool IsSolidVRStarted { get; }
        void Start(string path);
        void ShutDown();
    }
}
