/*
 * Declares connecting, disconnecting and a connected flag. DummyNetworking implements it.
 */
namespace X3G_VR_Viewer.Networking
{
    public interface INetworkHandler
    {
        bool IsConnected { get; }

        void Connect();
        void Disconnect();
    }
}
