/*
 * Saves and loads layout models as indented JSON files using Unity's JsonUtility. The files are
 * kept in a Config folder under Application.persistentDataPath, and every file name passed in is
 * combined with that folder.
 */
using CalmeTro.AdvancedScreenToolkit.Models;
using System.IO;
using UnityEngine;

namespace CalmeTro.AdvancedScreenToolkit.Presistence
{
    public class Serialization
    {
        private readonly string m_Folder = "Config";

        /// <summary>
        /// Creates the folder on first save, overwrites any existing file and returns the combined
        /// path that was written.
        /// </summary>
        public string Serialize(AdvancedLayoutModel AdvancedLayoutModel, string fileName)
        {
            string directory = GetDirectory();

            if (!Directory.Exists(directory))
                Directory.CreateDirectory(directory);

            fileName = Path.Combine(directory, fileName);

            var json = JsonUtility.ToJson(AdvancedLayoutModel, true);
            File.WriteAllText(fileName, json);
            return fileName;
        }

        public AdvancedLayoutModel Deserialize(string fileName)
        {
            // A missing file yields a fresh default instance, not null; the return value of
            // DeserializeToModel tells whether a file was read.
            var result = ScriptableObject.CreateInstance<AdvancedLayoutModel>();
            DeserializeToModel(result, fileName);
            return result;
        }

        public bool DeserializeToModel(AdvancedLayoutModel model, string fileName)
        {
            fileName = Path.Combine(GetDirectory(), fileName);

            if (File.Exists(fileName))
            {
                string json = File.ReadAllText(fileName);
                // FromJsonOverwrite fills the given instance in place, so fields the JSON does not
                // mention keep their current values.
                JsonUtility.FromJsonOverwrite(json, model);
                return true;
            }
            else return false;
        }

        private string GetDirectory()
        {
            return Path.Combine(Application.persistentDataPath, m_Folder);
        }
    }
}
