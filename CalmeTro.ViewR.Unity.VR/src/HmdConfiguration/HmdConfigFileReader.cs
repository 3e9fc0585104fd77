/*
 * Finds the JSON profile in the configured folder whose file name is nearest to a device name by
 * edit distance, and deserializes it into an HmdConfig. A missing folder or an absence of .json
 * files yields a fresh HmdConfig with default field values. Read and parse exceptions reach the
 * caller.
 */
using System.IO;
using System.Linq;
using CalmeTro.Logger;
using UnityEngine;

namespace CalmeTro.ViewR.Unity.VR.HmdConfiguration
{
    public class HmdConfigFileReader : IHmdConfigFileReader
    {
        private readonly string m_ConfigPath;
        
        public HmdConfigFileReader(string configPath)
        {
            m_ConfigPath = configPath;
        }
        
        public HmdConfig LocateAndReadConfig(string deviceName)
        {
            SmartLog.UserInfo($"Looking for config of {deviceName}");

            var directory = new DirectoryInfo(m_ConfigPath);

            if (directory.Exists)
            {
                // Only top-level files are listed, and the extension test is case-sensitive, so
                // files ending in .JSON are skipped.
                var profiles = directory.GetFiles().Where(x => x.Extension == ".json").ToArray();

                var profileNames = profiles.Select(x => Path.GetFileNameWithoutExtension(x.Name)).ToArray();

                // if there are no profiles return an empty configuration so it will be initilaized with default values
                if (profileNames.Length == 0)
                    return new HmdConfig();
                    
                // There is no distance threshold: any existing profile can win, however different
                // its name.
                var bestMatchPair = LevenshteinAlgorithm.FindBestMatch(deviceName, profileNames);

                if (bestMatchPair != null)
                {
                    // Item2 indexes profileNames, which keeps the same order as profiles.
                    var bestMatchedProfile = profiles[bestMatchPair.Item2];
                    
                    SmartLog.UserInfo($"Using Config {bestMatchedProfile.Name} for {deviceName}");

                    var jsonFile = File.ReadAllText(bestMatchedProfile.FullName);

                    return JsonUtility.FromJson<HmdConfig>(jsonFile);
                }
            }

            SmartLog.UserWarning($"No valid config found for {deviceName}");
            return new HmdConfig();
        }
    }
}
