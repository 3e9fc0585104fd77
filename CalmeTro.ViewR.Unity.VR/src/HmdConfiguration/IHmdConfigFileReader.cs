using CalmeTro.ViewR.Unity.VR.HmdConfiguration;

namespace CalmeTro.ViewR.Unity.VR.HmdConfiguration
{
    /// <summary>
    /// Interface for a file reader providing hmd-configurations
    /// </summary>
    public interface IHmdConfigFileReader
    {
        /// <summary>
        /// Locates and reads the configuration of a desired device name 
        /// </summary>
        /// <param name="deviceName">The name of the device to look for in the configurations</param>
        /// <returns>The hmd configuration for the specified device</returns>
        HmdConfig LocateAndReadConfig(string deviceName);
    }
}
