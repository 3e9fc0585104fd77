/*
 * Sets a progress bar's value and whether it is enabled, in one call.
 */
namespace CalmeTro.NetworkServices
{
    public interface IProgressbarService
    {
        void SetProgressState(float progress, bool enabled);
    }
}
