/*
 * Persists the user settings as an indented JSON file. UserConfigData holds the values with their
 * defaults. UserConfigSerializer reads and writes that object at a path fixed when it is built.
 * UserConfig wraps one loaded instance: it answers reads from memory and writes the whole object
 * back to disk on every property assignment.
 */
using System;
using System.IO;
using Newtonsoft.Json;

namespace X3G_VR_Viewer.Configuration
{
    /// <summary>
    /// The property initializers serve as defaults both for a new file and for any property missing
    /// from an existing file, because Json.NET sets only the properties it finds.
    /// </summary>
    [Serializable]
    public class UserConfigData
    {
        private const string DefaultLink = "https://pcon-planner.com/de/";

        public string LinkInArticleInfo { get; set; } = DefaultLink;
        public bool StartPowerwallWithVR { get; set; } = false;
        public bool AutoSynchronization { get; set; } = true;
        public float TeleportRange { get; set; } = 8f;

        public bool Shadows { get; set; } = false;
        public bool AmbientOcclusion { get; set; } = true;
        public bool Grid { get; set; } = false;
    }

    public class UserConfigSerializer : IUserConfigSerializer
    {
        private readonly string m_ConfigPath;

        public const string ConfigFilename = "UserConfig.json";

        /// <summary>
        /// The full path is fixed here: GetSubUserPath("Config") chooses the folder and this class
        /// appends only the file name.
        /// </summary>
        public UserConfigSerializer(IPathProvider pathProvider)
        {
            m_ConfigPath = Path.Combine(pathProvider.GetSubUserPath("Config"), ConfigFilename);
        }

        public void Save(UserConfigData userConfigData)
        {
            File.WriteAllText(m_ConfigPath, JsonConvert.SerializeObject(userConfigData, Formatting.Indented));
        }

        /// <summary>
        /// On first use this writes a file filled with defaults, so when that succeeds the read
        /// below finds a file. Each call returns a new instance.
        /// </summary>
        public UserConfigData Load()
        {
            if (!File.Exists(m_ConfigPath))
                Save(new UserConfigData());
            return JsonConvert.DeserializeObject<UserConfigData>(File.ReadAllText(m_ConfigPath));
        }
    }

    [Serializable]
    public class UserConfig : IUserConfig
    {
        private readonly IUserConfigSerializer m_UserConfigSerializer;
        /// <summary>
        /// This object is loaded once in the constructor. Later changes made to the file by others
        /// are not seen, and the next setter call overwrites them.
        /// </summary>
        private readonly UserConfigData m_UserConfigData;

        public string LinkInArticleInfo
        {
            get => m_UserConfigData.LinkInArticleInfo;
            set
            {
                m_UserConfigData.LinkInArticleInfo = value;
                SaveUserConfigData();
            }
        }

        public bool StartPowerwallWithVR
        {
            get => m_UserConfigData.StartPowerwallWithVR;
            set
            {
                m_UserConfigData.StartPowerwallWithVR = value;
                SaveUserConfigData();
            }
        }

        public bool AutoSynchronization
        {
            get => m_UserConfigData.AutoSynchronization;
            set
            {
                m_UserConfigData.AutoSynchronization = value;
                SaveUserConfigData();
            }
        }

        public bool Grid
        {
            get => m_UserConfigData.Grid;
            set
            {
                m_UserConfigData.Grid = value;
                SaveUserConfigData();
            }
        }

        public bool Shadows
        {
            get => m_UserConfigData.Shadows;
            set
            {
                m_UserConfigData.Shadows = value;
                SaveUserConfigData();
            }
        }

        public bool AmbientOcclusion
        {
            get => m_UserConfigData.AmbientOcclusion;
            set
            {
                m_UserConfigData.AmbientOcclusion = value;
                SaveUserConfigData();
            }
        }

        public float TeleportRange
        {
            get => m_UserConfigData.TeleportRange;
            set
            {
                m_UserConfigData.TeleportRange = value;
                SaveUserConfigData();
            }
        }

        public UserConfig(IUserConfigSerializer userConfigSerializer)
        {
            m_UserConfigSerializer = userConfigSerializer;
            m_UserConfigData = m_UserConfigSerializer.Load();
        }

        /// <summary>
        /// Writes the whole object rather than just the changed field. It runs synchronously from
        /// every setter, even when the new value equals the old one.
        /// </summary>
        private void SaveUserConfigData()
        {
            m_UserConfigSerializer.Save(m_UserConfigData);
        }
    }
}
