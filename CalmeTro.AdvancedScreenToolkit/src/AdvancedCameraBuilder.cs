/*
 * Creates a Camera, or reuses the given one, adds an AdvancedCamera to it and sets it up as a
 * non-stereo camera at depth 2 with MSAA off, bound to one entry of a layout model.
 */
using CalmeTro.AdvancedScreenToolkit.Models;
using CalmeTro.AdvancedScreenToolkit.Projection;
using UnityEngine;

namespace CalmeTro.AdvancedScreenToolkit
{
    public class AdvancedCameraBuilder
    {
        public AdvancedCamera Build(OffAxisProjection projection, AdvancedLayoutModel model, int arrayOffset, Camera camera = null)
        {
            if(camera == null)
                camera = new GameObject("ImmersiveCamera", typeof(Camera)).GetComponent<Camera>();
            var result = camera.gameObject.AddComponent<AdvancedCamera>();

            result.CameraArrayOffset = arrayOffset;
            result.Camera = camera;
            result.Camera.stereoTargetEye = StereoTargetEyeMask.None;
            result.Camera.depth = 2;
            result.Camera.allowMSAA = false;
            // Assigning through the property subscribes to the entry at CameraArrayOffset, which
            // is why the offset is set first; a null model is replaced by a fresh default
            // instance.
            result.AdvancedLayoutModel = model ?? ScriptableObject.CreateInstance<AdvancedLayoutModel>();
            result.Projection = projection;
            
            return result;
        }
    }
}
