/*
 * Declares a network contract with a connection flag, the client it exposes and a parameterless
 * Connect call.
 */
using CalmeTro.Networklib;

namespace SolidVRAddin
{
    public interface INetworkHandler
    {
        bool IsConnected { get; }
        IClient Client { get; }
        void Connect();
    }
}
