/*
 * Keeps a cached viewport snapshot of a host camera and refreshes it when the camera's entity
 * reports a non-transient transform change. After refreshing, it raises CameraChanged with the new
 * snapshot. Readers get the cached value, so it reflects the camera as of construction or the last
 * committed transform.
 */
using System;
using CalmeTro.NetworkServices.Payloads.Data;
using CalmeTro.pConInterface.Entity;
using CalmeTro.pConInterface.Extensions;
using X3g.Plugin;

namespace CalmeTro.pConInterface.Camera
{
    internal class SceneCameraAdapter : ISceneCameraAdapter
    {
        private readonly ICamera m_Camera;
        private readonly DbEntity m_CameraDbEntity;
        private ViewportPayload m_CachedViewportPayload;

        public string Name => m_Camera.Name;

        public SceneCameraAdapter(ICamera camera, DbEntity cameraDbEntity)
        {
            m_Camera = camera;
            m_CameraDbEntity = cameraDbEntity;
            // ignoreTransient is true, so in-progress moves during interaction do not rebuild the
            // payload or fire events; only committed transforms do.
            m_CameraDbEntity.AddCallbacks(new EntityCallbackHandler(TransformChangedHandler, ignoreTransient: true));
                        
            // Builds an initial snapshot so GetViewportPayload returns data before any transform
            // arrives.
            m_CachedViewportPayload = CreateViewportPayload();
        }
        
        public ViewportPayload GetViewportPayload()
        {
            // Returns the cache without reading the camera again, so lens changes such as Fov are
            // not seen until the next transform notification.
            return m_CachedViewportPayload;
        }

        public event EventHandler<CameraChangedEventArgs> CameraChanged;

        private ViewportPayload CreateViewportPayload()
        {
            m_Camera.GetLookAt(out var eyePosition, out var targetPosition, out var upDirection);
            var viewPortPayload = new ViewportPayload
            {
                Identifier = m_Camera.Name,
                Eye = eyePosition.ToVector3(),
                Center = targetPosition.ToVector3(),
                Up = upDirection.ToVector3(),
                Fov = m_Camera.Fov,
                DofAperture = m_Camera.DofAperture,
                DofDistance = m_Camera.DofDistance,
                DofEnabled = m_Camera.DofEnabled,
                YMagnitude = m_Camera.YMag,
            };
            
            return viewPortPayload;
        }

        private void TransformChangedHandler(TransformPayload transformPayload)
        {
            // Rebuilds the whole payload by reading the camera again rather than applying the
            // incoming matrix. The cache is replaced before handlers run, so they see the same
            // value that GetViewportPayload returns.
            m_CachedViewportPayload = CreateViewportPayload();
            CameraChanged?.Invoke(this, new CameraChangedEventArgs
            {
                ViewportPayload = m_CachedViewportPayload
            });
        }
    }
}
