using CalmeTro.ViewR.Unity.SDK.Interfaces;
using UnityEngine.Events;

namespace CalmeTro.ViewR.Unity.SDK
{
    /// <summary>
    /// Marks an object to attach to one of the listed cameras, with events raised when attaching
    /// starts and stops.
    /// </summary>
    public class CameraAttacher : SDKObjectBase
    {

        public enum Camera
        {
            Powerwall,
            HMD
        }

        // Specifies the camera of this attacher
        public Camera cameraToAttach = new Camera();

        // Called when attaching to the corresponding camera starts, e.g. when the animation is resumed
        public UnityEvent startAnimation = new UnityEvent();

        // Called when attaching to the corresponding camera stops, e.g. while pausing the animation
        public UnityEvent stopAnimation = new UnityEvent();
    }
}
