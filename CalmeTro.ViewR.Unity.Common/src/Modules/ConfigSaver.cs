/*
 * Writes a config as JSON to the path ConfigLoader reads and returns that path; for a class named
 * AudioConfig with the default Path, this is persistentDataPath/Config/AudioConfig.json.
 */
using CalmeTro.SOFramework;
using CalmeTro.ViewR.Common.Modules;
using System.IO;
using System.Text;
using UnityEngine;

namespace CalmeTro.ViewR.Unity.Common.Modules
{
    public class ConfigSaver
    {
        public string Save(ConfigBase instance)
        {
            var file = Path.Combine(Application.persistentDataPath,instance.Path, instance.GetType().Name + ".json");
            // WriteAllText needs the folder to exist, so it is created on the first save.
            if (!Directory.Exists(Path.GetDirectoryName(file)))
                Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllText(file, JsonUtility.ToJson(instance), Encoding.UTF8);
            return file;
        }
    }
}
