using System.IO;
using Newtonsoft.Json;

namespace CalmeTro.ViewR.IO.Utils
{
    public interface IJsonFileLoader
    {
        T Load<T>(string path);
    }

    /// <summary>
    /// Reads a JSON file into an object of type T.
    /// </summary>
    public class JsonFileLoader : IJsonFileLoader
    {
        public T Load<T>(string path)
        {
            return JsonConvert.DeserializeObject<T>(File.ReadAllText(path));
        }
    }
}
