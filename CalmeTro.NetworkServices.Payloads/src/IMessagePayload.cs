/*
 * Contract for a string-keyed store of typed values.
 */
namespace CalmeTro.NetworkServices.Payloads
{
    public interface IMessagePayload
    {
        void Add<T>(string key, T value);
        T Get<T>(string key);
        bool Contains(string key);
    }
}
