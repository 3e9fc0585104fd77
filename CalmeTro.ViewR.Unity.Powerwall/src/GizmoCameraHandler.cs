/*
 * Adds one extra camera per AdvancedCamera that draws only the gizmo layers on top of the main
 * image, and keeps it in step with its source camera. Each gizmo camera is a child at zero offset,
 * clears only depth and renders one depth step after its source. RefreshGizmoCameraValues copies
 * viewport and lens settings plus matrices, while RefreshProjectionMatrix copies only the
 * matrices.
 */
using System.Collections.Generic;
using CalmeTro.AdvancedScreenToolkit;
using UnityEngine;

namespace CalmeTro.ViewR.Unity.Powerwall
{
    public class GizmoCameraHandler : MonoBehaviour
    {
        [SerializeField]
        private LayerMask m_GizmoCameraLayerMask;

        /// <summary>
        /// Stays null until AddGizmoCameras runs; GizmoCamerasAttached tests that, and both refresh
        /// methods iterate it, so they need AddGizmoCameras first.
        /// </summary>
        private Dictionary<AdvancedCamera, Camera> m_AdvancedCameraGizmoCameraDict;

        public LayerMask GizmoCameraLayerMask
        {
            get
            {
                return m_GizmoCameraLayerMask;
            }

            set
            {
                m_GizmoCameraLayerMask = value;
            }
        }

        public bool GizmoCamerasAttached => m_AdvancedCameraGizmoCameraDict != null;

        public void AddGizmoCameras(AdvancedCamera[] cameras)
        {
            // A new dictionary is built on each call, holding only the cameras passed in.
            m_AdvancedCameraGizmoCameraDict = new Dictionary<AdvancedCamera, Camera>();

            for (int i = 0; i < cameras.Length; i++)
            {
                Camera camera = new GameObject("GizmoCamera", typeof(Camera)).GetComponent<Camera>();

                // Renders as a non-stereo camera rather than to one eye.
                camera.stereoTargetEye = StereoTargetEyeMask.None;
                // Clears depth only, so the source camera's image stays underneath and the gizmos
                // are drawn over it.
                camera.clearFlags = CameraClearFlags.Depth;
                camera.cullingMask = m_GizmoCameraLayerMask;

                // Zero local offset with identity rotation and unit scale makes the gizmo camera
                // follow its source exactly.
                camera.transform.SetParent(cameras[i].transform);
                camera.transform.localPosition = Vector3.zero;
                camera.transform.localRotation = Quaternion.identity;
                camera.transform.localScale = Vector3.one;

                // Dictionary.Add throws if the same AdvancedCamera appears twice in the array.
                m_AdvancedCameraGizmoCameraDict.Add(cameras[i], camera);
            }
        }

        public void RefreshProjectionMatrix()
        {
            foreach (KeyValuePair<AdvancedCamera, Camera> cameraPair in m_AdvancedCameraGizmoCameraDict)
            {
                CopyProjectionMatrix(cameraPair.Key, cameraPair.Value);
            }
    }

        public void RefreshGizmoCameraValues()
        {
            foreach (KeyValuePair<AdvancedCamera, Camera> cameraPair in m_AdvancedCameraGizmoCameraDict)
            {
                CopyCameraValues(cameraPair.Key, cameraPair.Value);
                CopyProjectionMatrix(cameraPair.Key, cameraPair.Value);
            }
        }

        private static void CopyCameraValues(AdvancedCamera source, Camera target)
        {
            Camera sourceCamera = source.GetComponent<Camera>();

            // If the source has no Camera, the settings are not copied, but CopyProjectionMatrix
            // is still applied to the matrices.
            if (sourceCamera == null)
                return;

            target.enabled = sourceCamera.enabled;
            target.aspect = sourceCamera.aspect;
            target.rect = sourceCamera.rect;
            // Depth one above the source makes this camera render after it.
            target.depth = sourceCamera.depth + 1;
            target.fieldOfView = sourceCamera.fieldOfView;
            target.targetDisplay = sourceCamera.targetDisplay;
            target.allowMSAA = false;
        }

        private static void CopyProjectionMatrix(AdvancedCamera source, Camera target)
        {
            // An identity matrix is skipped, so the gizmo camera keeps whatever matrix it had
            // before.
            if (source.Projection.CameraProjectionMatrix.isIdentity == false)
                target.projectionMatrix = source.Projection.CameraProjectionMatrix;

            if (source.Projection.CameraWorldToCameraMatrix.isIdentity == false)
                target.worldToCameraMatrix = source.Projection.CameraWorldToCameraMatrix;
        }
    }
}
