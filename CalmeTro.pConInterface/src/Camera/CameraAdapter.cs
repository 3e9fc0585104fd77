/*
 * Wraps a host camera and reads its current look-at each time a transform is requested, converting
 * eye, target and up into vector types. Nothing is cached, so every call reflects the camera's
 * state at that moment.
 */
using CalmeTro.pConInterface.Extensions;
using CalmeTro.ViewR.Data.Geometry;
using X3g.Plugin;

namespace CalmeTro.pConInterface.Camera
{
    internal class CameraAdapter : ICameraAdapter
    {
        private readonly ICamera m_Camera;

        public string Name => m_Camera.Name;

        public CameraAdapter(ICamera camera)
        {
            m_Camera = camera;
        }

        public CameraTransform GetCameraTransform()
        {
            m_Camera.GetLookAt(out var eyePosition, out var targetPosition, out var upDirection);
            var cameraTransform = new CameraTransform
            {
                CameraPosition = eyePosition.ToVector3(),
                TargetPosition = targetPosition.ToVector3(),
                UpDirection = upDirection.ToVector3()
            };
            
            return cameraTransform;
        }
    }
}
