/*
 * Converts lists of INetworkData types to a JSON array and back, using each item's own JSON and
 * dictionary conversions.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace CalmeTro.Networklib
{
    public static class NetSerializer<T> where T : INetworkData<T>, new()
    {
        public static string ListToJsonString(List<T> list)
        {
            // Items' JSON strings are joined with commas inside brackets; an empty list gives
            // "[]".
            var json = "[";

            for (var i = 0; i < list.Count; i++)
            {
                json += list[i].ToJsonString();
                if (i != list.Count - 1) json += ",";
            }

            json += "]";

            return json;
        }

        public static List<T> JsonStringToList(string data)
        {
            // Each array element must be a flat object of string values, handed to a new T's
            // FromDict.
            var listDict = JsonConvert.DeserializeObject<List<Dictionary<string, string>>>(data);

            var list = new List<T>();

            for (var i = 0; i < listDict.Count; i++)
            {
                var t = new T();
                list.Add(t.FromDict(listDict[i]));
            }

            return list;
        }
    }
}
