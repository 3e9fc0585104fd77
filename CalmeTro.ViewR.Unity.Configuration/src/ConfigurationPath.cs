/*
 * Editor-created asset that holds a config file name and resolves it against the folder containing
 * the application's data folder.
 */
using UnityEngine;

namespace CalmeTro.ViewR.Unity.Configuration
{
    [CreateAssetMenu(fileName = "ConfigPath", menuName = "Configuration/ConfigPath", order = 1)]
    public class ConfigurationPath : ScriptableObject
    {
        public string ConfigFileName;

        public string ConfigPath => System.IO.Path.GetDirectoryName(Application.dataPath) + "/" + ConfigFileName;
    }
}
