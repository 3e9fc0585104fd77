/*
 * Event data carrying the refreshed viewport snapshot of a camera.
 */
using CalmeTro.NetworkServices.Payloads.Data;

namespace CalmeTro.pConInterface.Camera
{
    public class CameraChangedEventArgs : System.EventArgs
    {
        public ViewportPayload ViewportPayload { get; set; }
    }
}
