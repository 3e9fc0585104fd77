/*
 * Callback pair called when a connection is established or lost. DummyNetworking is one caller.
 */
namespace X3G_VR_Viewer.Lifecycle
{
    public interface IConnectionStateChangedHandler
    {
        void ConnectionEstablished();
        void ConnectionLost();
    }
}
