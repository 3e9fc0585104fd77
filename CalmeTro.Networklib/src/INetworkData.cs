/*
 * Contract for types that convert themselves to and from string dictionaries and JSON strings.
 */
using System.Collections.Generic;

namespace CalmeTro.Networklib
{
    public interface INetworkData<T>
    {
        Dictionary<string, string> ToDict();
        T FromDict(Dictionary<string, string> dict);
        T FromJsonString(string json);
        string ToJsonString();
    }
}
