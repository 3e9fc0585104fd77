/*
 * Drives one Unity camera from one entry of a shared layout model. On Start, and whenever that
 * entry raises DataChanged, Refresh copies the entry's offset, near-clip settings, target display,
 * viewport rect and enabled flag onto the camera, and activates the target display first if it is
 * inactive. Each LateUpdate then applies the off-axis projection. Until a projection exists, it
 * instead tries to build one from an IPlane on this object or a parent. CameraArrayOffset picks
 * the entry, so it has to be set before a model is assigned or Start runs.
 */
using CalmeTro.AdvancedScreenToolkit.Models;
using CalmeTro.AdvancedScreenToolkit.Projection;
using System;
using UnityEngine;

namespace CalmeTro.AdvancedScreenToolkit
{
    public class AdvancedCamera : MonoBehaviour, IAdvancedCamera
    {
        [SerializeField]
        private OffAxisProjection _projection;

        [SerializeField]
        private Camera m_Camera;

        [SerializeField]
        private AdvancedLayoutModel m_AdvancedLayoutModel;

        /// <summary>
        /// Index of the entry in the layout's AdvancedCameraModels that this camera mirrors; every
        /// Refresh and listener call indexes with it, so it has to be in range.
        /// </summary>
        [SerializeField]
        private int m_CameraArrayOffset;

        public Vector3 EyePosition
        {
            get
            {
                return transform.position;
            }
        }

        public OffAxisProjection Projection { get => _projection; set => _projection = value; }
        public Camera Camera { get => m_Camera; set => m_Camera = value; }
        public AdvancedLayoutModel AdvancedLayoutModel
        {
            get => m_AdvancedLayoutModel;
            // Unsubscribing before the swap stops the camera from refreshing on changes to the
            // previous model's entry.
            set
            {
                RemoveEventListeners();
                m_AdvancedLayoutModel = value;
                AddEventListeners();
            }
        }
        public int CameraArrayOffset { get => m_CameraArrayOffset; set => m_CameraArrayOffset = value; }

        public void Start()
        {
            // Removing first keeps a handler already added by the AdvancedLayoutModel setter from
            // being registered twice.
            RemoveEventListeners();
            AddEventListeners();
            Refresh();
        }

        public void Refresh()
        {
            transform.localPosition = m_AdvancedLayoutModel.AdvancedCameraModels[CameraArrayOffset].CameraOffset;

            if (Projection != null)
            {
                Projection.SetNearClipPlane = m_AdvancedLayoutModel.AdvancedCameraModels[CameraArrayOffset].SetNearClip;
                Projection.NearClipDistanceOffset = m_AdvancedLayoutModel.AdvancedCameraModels[CameraArrayOffset].NearClipDistance;
            }

            // Skips activation when TargetDisplay is beyond the connected displays; e.g. with two
            // displays, index 2 is not activated, though the camera is still pointed at it below.
            if (Display.displays.Length > m_AdvancedLayoutModel.AdvancedCameraModels[CameraArrayOffset].TargetDisplay)
            {
                Display display = Display.displays[m_AdvancedLayoutModel.AdvancedCameraModels[CameraArrayOffset].TargetDisplay];

                if (!display.active)
                {
                    // Activate with zeros uses the display's defaults; SetParams then sizes it to
                    // its native resolution at origin 0,0.
                    display.Activate(0, 0, 0);
                    display.SetParams(display.systemWidth, display.systemHeight, 0, 0);
                }
            }

            GetComponent<Camera>().targetDisplay = m_AdvancedLayoutModel.AdvancedCameraModels[CameraArrayOffset].TargetDisplay;
            GetComponent<Camera>().rect = m_AdvancedLayoutModel.AdvancedCameraModels[CameraArrayOffset].CameraRect;
            GetComponent<Camera>().enabled = m_AdvancedLayoutModel.AdvancedCameraModels[CameraArrayOffset].CameraActive;
        }

        public void OnDestroy()
        {
            RemoveEventListeners();
        }

        void LateUpdate()
        {
            // A projection left null is created once an IPlane exists on this object or a parent,
            // and is first applied on the following frame.
            if (Projection == null)
                TryToCreateProjection();
            else
                Projection.Apply();
        }

        private void TryToCreateProjection()
        {
            var plane = GetComponentInParent
            <IPlane>();

            if (plane != null)
            {
                Projection = new OffAxisProjection(Camera,
                    plane);
            }
        }

        private void AdvancedCameraModel_DataChanged(object sender, EventArgs args)
        {
            Refresh();
        }

        private void AddEventListeners()
        {
            if (m_AdvancedLayoutModel != null)
                m_AdvancedLayoutModel.AdvancedCameraModels[CameraArrayOffset].DataChanged += AdvancedCameraModel_DataChanged;
        }

        private void RemoveEventListeners()
        {
            if (m_AdvancedLayoutModel != null)
                m_AdvancedLayoutModel.AdvancedCameraModels[CameraArrayOffset].DataChanged -= AdvancedCameraModel_DataChanged;
        }
    }
}
