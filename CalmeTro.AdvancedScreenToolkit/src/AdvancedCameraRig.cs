/*
 * Turns the rig-level settings of a layout model into per-camera settings. The chosen
 * AdvancedScreenMode decides, for camera model entries 0 and 1, whether each is active, which
 * display it targets, its eye offset and its viewport rect. The rig's own transform is placed at
 * the configured camera position. Refresh runs on Start, and the same work runs again through the
 * rig model's DataChanged event. The results are written into the shared camera models, so each
 * AdvancedCamera bound to them picks them up through its own listener rather than being set
 * directly.
 */
using System;
using UnityEngine;
using CalmeTro.AdvancedScreenToolkit.Models;

namespace CalmeTro.AdvancedScreenToolkit
{
    public class AdvancedCameraRig : MonoBehaviour
    {
        [SerializeField]
        private AdvancedLayoutModel m_advancedLayoutModel;

        public AdvancedLayoutModel AdvancedLayoutModel
        {
            get
            {
                return m_advancedLayoutModel;
            }
            set
            {
                RemoveEventListeners();
                m_advancedLayoutModel = value;
                AddEventListeners();
            }
        }

        /// <summary>
        /// Instances come from AddComponent or the GameObject constructor, as
        /// AdvancedCameraRigBuilder does, not from new.
        /// </summary>
        AdvancedCameraRig() { }

        public void Start()
        {
            // Removing before adding keeps a handler registered by the setter from being added a
            // second time.
            RemoveEventListeners();
            AddEventListeners();
            Refresh();
        }

        public void Refresh()
        {
            if (AdvancedLayoutModel != null)
            {
                // Both steps read AdvancedCameraRigModel, which has to be non-null once a layout
                // model is assigned.
                SetMode(AdvancedLayoutModel.AdvancedCameraRigModel.ImmersiveMode);
                SetPosition();
            }
        }

        public void OnDestroy()
        {
            RemoveEventListeners();
        }

        private void SetMode(AdvancedScreenMode mode)
        {
            switch (mode)
            {
                // None only disables both cameras; their display, offset and rect keep their
                // previous values.
                case AdvancedScreenMode.None:
                    SetCameraState(false, false);
                    break;
                case AdvancedScreenMode.Mono:
                case AdvancedScreenMode.Static:
                    SetTargetDisplay(1, 1);
                    SetCameraState(true, false);
                    SetOffset(Vector3.zero, Vector3.zero);
                    SetCameraRect(new Rect(0, 0, 1, 1), new Rect(0, 0, 1, 1));
                    break;
                // Cameras 0 and 1 get the left and right halves of one display, with matching left
                // and right eye offsets.
                case AdvancedScreenMode.SideBySide:
                    SetTargetDisplay(1, 1);
                    SetCameraState(true, true);
                    SetOffset(Vector3.left, Vector3.right);
                    SetCameraRect(new Rect(0, 0, .5f, 1), new Rect(0.5f, 0, .5f, 1));
                    break;
                case AdvancedScreenMode.TopBottom:
                    SetTargetDisplay(1, 1);
                    SetCameraState(true, true);
                    SetOffset(Vector3.left, Vector3.right);
                    // Camera 0 gets the upper half of the viewport and camera 1 the lower half,
                    // while their offsets put camera 0 left and camera 1 right.
                    SetCameraRect(new Rect(0, 0.5f, 1, .5f), new Rect(0, 0, 1, .5f));
                    break;
                // Each eye renders full-screen on its own display, two consecutive display indices
                // apart by one.
                case AdvancedScreenMode.DualHead:
                    SetTargetDisplay(1, 2);
                    SetCameraState(true, true);
                    SetOffset(Vector3.left, Vector3.right);
                    SetCameraRect(new Rect(0, 0, 1, 1), new Rect(0, 0, 1, 1));
                    break;
                // Any mode value not listed falls back to disabling both cameras.
                default:
                    SetCameraState(false, false);
                    break;
            }
        }

        /// <summary>
        /// An empty camera model array throws on index 0; index 1 is optional in all these setters.
        /// </summary>
        private void SetCameraRect(Rect cam0, Rect cam1)
        {
            // Index 1 is skipped for a layout with a single camera model.
            if (m_advancedLayoutModel.AdvancedCameraModels[0] != null)
                m_advancedLayoutModel.AdvancedCameraModels[0].CameraRect = cam0;

            if (m_advancedLayoutModel.AdvancedCameraModels.Length > 1 && m_advancedLayoutModel.AdvancedCameraModels[1] != null)
                m_advancedLayoutModel.AdvancedCameraModels[1].CameraRect = cam1;

        }

        private void SetCameraState(bool cam0, bool cam1)
        {
            if (m_advancedLayoutModel.AdvancedCameraModels[0] != null)
                m_advancedLayoutModel.AdvancedCameraModels[0].CameraActive = cam0;

            if (m_advancedLayoutModel.AdvancedCameraModels.Length > 1 && m_advancedLayoutModel.AdvancedCameraModels[1] != null)
                m_advancedLayoutModel.AdvancedCameraModels[1].CameraActive = cam1;

        }

        /// <summary>
        /// Display numbers are added to TargetDisplayOffset; with offset 0, Mono targets display
        /// index 1, while DualHead sends camera 0 to index 1 and camera 1 to index 2.
        /// </summary>
        private void SetTargetDisplay(int cam0, int cam1)
        {
            if (m_advancedLayoutModel.AdvancedCameraModels[0] != null)
                m_advancedLayoutModel.AdvancedCameraModels[0].TargetDisplay = m_advancedLayoutModel.AdvancedCameraRigModel.TargetDisplayOffset + cam0;

            if (m_advancedLayoutModel.AdvancedCameraModels.Length > 1 && m_advancedLayoutModel.AdvancedCameraModels[1] != null)
                m_advancedLayoutModel.AdvancedCameraModels[1].TargetDisplay = m_advancedLayoutModel.AdvancedCameraRigModel.TargetDisplayOffset + cam1;
        }

        /// <summary>
        /// Each eye is shifted by half the eye distance; with EyeDistance 0.064 and
        /// Vector3.left/right, camera 0 sits at (-0.032,0,0) and camera 1 at (0.032,0,0) in
        /// rig-local space.
        /// </summary>
        private void SetOffset(Vector3 dir0, Vector3 dir1)
        {
            m_advancedLayoutModel.AdvancedCameraModels[0].CameraOffset = dir0 * (m_advancedLayoutModel.AdvancedCameraRigModel.EyeDistance * 0.5f);
            if (m_advancedLayoutModel.AdvancedCameraModels.Length > 1)
                m_advancedLayoutModel.AdvancedCameraModels[1].CameraOffset = dir1 * (m_advancedLayoutModel.AdvancedCameraRigModel.EyeDistance * .5f);
        }

        private void SetPosition()
        {
            // IsCameraPositionLocal chooses between parent-relative and world placement;
            // AdvancedCameraTarget switches it to world placement.
            if (m_advancedLayoutModel.AdvancedCameraRigModel.IsCameraPositionLocal)
                transform.localPosition = m_advancedLayoutModel.AdvancedCameraRigModel.CameraPosition;
            else
                transform.position = m_advancedLayoutModel.AdvancedCameraRigModel.CameraPosition;
        }

        /// <summary>
        /// Unlike Refresh, this has no null check, because it is only subscribed while a model is
        /// assigned.
        /// </summary>
        private void AdvancedScreenRigModel_DataChanged(object sender, EventArgs e)
        {
            SetPosition();
            SetMode(m_advancedLayoutModel.AdvancedCameraRigModel.ImmersiveMode);
        }

        private void AddEventListeners()
        {
            if (m_advancedLayoutModel != null)
                m_advancedLayoutModel.AdvancedCameraRigModel.DataChanged += AdvancedScreenRigModel_DataChanged;
        }
        private void RemoveEventListeners()
        {
            if (m_advancedLayoutModel != null)
                m_advancedLayoutModel.AdvancedCameraRigModel.DataChanged -= AdvancedScreenRigModel_DataChanged;
        }
    }


}
