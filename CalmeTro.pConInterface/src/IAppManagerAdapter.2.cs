/*
 * Sets the status bar message and queries feature flags by name.
 */
namespace CalmeTro.pConInterface
{
    public interface IAppManagerAdapter
    {
        void SetStatusMessage(string message);
        bool IsFeatureEnabled(string feature);
    }
}
