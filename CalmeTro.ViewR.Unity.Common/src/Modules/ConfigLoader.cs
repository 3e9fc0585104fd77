/*
 * Reads a config's JSON from persistentDataPath/Path/TypeName.json into the instance, returning
 * false when no file exists.
 */
using CalmeTro.ViewR.Common.Modules;
using System.IO;
using System.Text;
using UnityEngine;

namespace CalmeTro.ViewR.Unity.Common.Modules
{
    public class ConfigLoader
    {
        public bool Load(ConfigBase instance)
        {
            var file = Path.Combine(Application.persistentDataPath,instance.Path, instance.GetType().Name + ".json");
            if (File.Exists(file))
            {
                // FromJsonOverwrite keeps current values for fields absent from the JSON.
                JsonUtility.FromJsonOverwrite(File.ReadAllText(file, Encoding.UTF8), instance);
                return true;
            }
            return false;
        }
    }
}
