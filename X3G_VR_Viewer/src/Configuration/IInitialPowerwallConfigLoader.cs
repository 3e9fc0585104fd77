/*
 * Exposes powerwall start-up data that the loader has already read.
 */
namespace X3G_VR_Viewer.Configuration
{
    public interface IInitialPowerwallConfigLoader
    {
        InitialPowerwallConfigData InitialPowerwallConfigData { get; }
    }
}
