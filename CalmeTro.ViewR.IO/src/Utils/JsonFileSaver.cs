using System.IO;
using Newtonsoft.Json;

namespace CalmeTro.ViewR.IO.Utils
{
    public interface IJsonFileSaver
    {
        void Save<T>(string path, T data);
    }

    /// <summary>
    /// Writes an object as indented JSON, replacing the file.
    /// </summary>
    public class JsonFileSaver : IJsonFileSaver
    {
        public void Save<T>(string path, T data)
        {
            File.WriteAllText(path, JsonConvert.SerializeObject(data, Formatting.Indented));
        }
    }
}
