/*
 * Stores viewer environment settings as indented JSON using Newtonsoft.Json. ConfigurationFile
 * keeps the values in a private EnvironmentConfig that is written under the key "Environment", and
 * its public properties only pass through to that object. Load builds an instance from a file, and
 * Save writes the current values back.
 */
using Newtonsoft.Json;
using System;
using System.IO;

namespace CalmeTro.ViewR.Configuration
{
    class EnvironmentConfig
    {
        public Boolean ShadowsAreActive { get; set; }
        public Boolean FloorGridIsActive { get; set; }
        public Boolean FlyModeIsActive { get; set; }
        public Single HoverTranslationSpeed { get; set; }
        public Single CutplaneSizeModifier { get; set; }
    }

    public class ConfigurationFile
    {
        /// <summary>
        /// JsonProperty lets the private field be read and written; without it the settings would
        /// be left out of the file.
        /// </summary>
        [JsonProperty]
        private EnvironmentConfig Environment;

        /// <summary>
        /// JsonIgnore stops each setting from also being written at the top level, so it appears
        /// only inside Environment.
        /// </summary>
        [JsonIgnore]
        public Boolean ShadowsAreActive { get => Environment.ShadowsAreActive; set => Environment.ShadowsAreActive = value; }

        [JsonIgnore]
        public Boolean FloorGridIsActive { get => Environment.FloorGridIsActive; set => Environment.FloorGridIsActive = value; }

        [JsonIgnore]
        public Boolean FlyModeIsActive { get => Environment.FlyModeIsActive; set => Environment.FlyModeIsActive = value; }

        [JsonIgnore]
        public Single HoverTranslationSpeed { get => Environment.HoverTranslationSpeed; set => Environment.HoverTranslationSpeed = value; }

        [JsonIgnore]
        public Single CutplaneSizeModifier { get => Environment.CutplaneSizeModifier; set => Environment.CutplaneSizeModifier = value; }

        public ConfigurationFile()
        {
            // Newtonsoft calls this constructor on Load too, so a file lacking the Environment key
            // still yields false and 0 defaults instead of null.
            Environment = new EnvironmentConfig();
        }

        public static ConfigurationFile Load(String configPath)
        {
            using (StreamReader streamReader = new StreamReader(configPath))
            {
                return JsonConvert.DeserializeObject<ConfigurationFile>(streamReader.ReadToEnd());
            }
        }

        public void Save(String path)
        {
            String data = JsonConvert.SerializeObject(this, Formatting.Indented);
            // An existing file at the path is overwritten.
            File.WriteAllText(path, data);
        }
    }
}
