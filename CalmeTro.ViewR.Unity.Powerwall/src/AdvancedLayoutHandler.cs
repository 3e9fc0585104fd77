/*
 * Keeps one layout model, created as a ScriptableObject, loads it from persistence when
 * constructed and saves it on request, raising LayoutLoaded or LayoutSaved after each. The screen
 * mode, camera position and eye distance properties read and write straight through to the model's
 * camera rig. ViewHeight and ViewDistance are derived from the camera position and the screen
 * center. Every camera model's DataChanged event is forwarded as one CameraModelsChanged event.
 */
using System;
using System.Linq;
using CalmeTro.AdvancedScreenToolkit;
using CalmeTro.AdvancedScreenToolkit.Models;
using CalmeTro.AdvancedScreenToolkit.Presistence;
using UnityEngine;

namespace CalmeTro.ViewR.Unity.Powerwall
{
    public class AdvancedLayoutHandler : IAdvancedLayoutHandler
    {
        /// <summary>
        /// Wanted absolute eye height. It is kept apart from the model so that camera y can be
        /// worked out again whenever the screen center moves; Load sets it from the loaded values.
        /// </summary>
        private float m_ViewHeight;

        public event EventHandler CameraModelsChanged;
        public event EventHandler LayoutLoaded;
        public event EventHandler LayoutSaved;

        public AdvancedLayoutModel AdvancedLayoutModel { get; set; }

        public AdvancedScreenMode AdvancedScreenMode
        {
            get => AdvancedLayoutModel.AdvancedCameraRigModel.ImmersiveMode;
            set => AdvancedLayoutModel.AdvancedCameraRigModel.ImmersiveMode = value;
        }

        public Vector3 CameraPosition
        {
            get => AdvancedLayoutModel.AdvancedCameraRigModel.CameraPosition;
            set => AdvancedLayoutModel.AdvancedCameraRigModel.CameraPosition = value;
        }

        public float EyeDistance
        {
            get => AdvancedLayoutModel.AdvancedCameraRigModel.EyeDistance;
            set => AdvancedLayoutModel.AdvancedCameraRigModel.EyeDistance = value;
        }

        public float ViewHeight
        {
            // The height is the screen center y plus the camera's y offset, for example center 1.2
            // and camera y 0.5 give 1.7.
            get => AdvancedLayoutModel.AdvancedScreenModel.Center.y + CameraPosition.y;
            set
            {
                m_ViewHeight = value;
                // Moves the camera so that center y plus camera y equals the new value: setting
                // 1.7 with center 1.2 puts camera y at 0.5.
                SetCameraPosYAccordingToCenter(AdvancedLayoutModel.AdvancedScreenModel.Center.y);
            }
        }

        public float ViewDistance
        {
            // The distance is stored as a negative z, so a distance of 2 means camera z of -2.
            get => -CameraPosition.z;
            set
            {
                // Vector3 is a struct, so the copy is changed and then assigned back through the
                // property.
                var cameraPosition = CameraPosition;
                cameraPosition.z = -value;
                CameraPosition = cameraPosition;
            }
        }

        private readonly Serialization m_Serialization = new Serialization();

        public AdvancedLayoutHandler()
        {
            AdvancedLayoutModel = ScriptableObject.CreateInstance<AdvancedLayoutModel>();

            // No handler can be attached to LayoutLoaded before the constructor returns, so a load
            // here raises that event for no subscriber.
            Load();

            // Subscribes to the camera models that exist once Load has filled the model.
            AdvancedLayoutModel.AdvancedCameraModels.ToList().ForEach(o =>
            {
                o.DataChanged += OnCameraModelsChanged;
            });
        }

        public void Save()
        {
            // The layout ID is the key under which the model is stored and later looked up by
            // Load.
            m_Serialization.Serialize(AdvancedLayoutModel, AdvancedLayoutModel.LayoutID);
            OnLayoutSaved();
        }

        public bool Load()
        {
            var loaded = m_Serialization.DeserializeToModel(AdvancedLayoutModel, AdvancedLayoutModel.LayoutID);

            if (loaded)
            {
                // Caches the loaded height so that a later SetCameraHeight keeps it instead of
                // using a stale value.
                m_ViewHeight = ViewHeight;
                OnLayoutLoaded();
            }

            return loaded;
        }

        public void SetDimensions(Vector3 center, Quaternion rotation, Vector2 size)
        {
            AdvancedLayoutModel.AdvancedScreenModel.Center = center;
            AdvancedLayoutModel.AdvancedScreenModel.Rotation = rotation;
            AdvancedLayoutModel.AdvancedScreenModel.Size = size;
        }

        /// <summary>
        /// Only center.y is used. With a stored view height of 1.7 and center y 1.0, camera y
        /// becomes 0.7. If neither Load succeeded nor ViewHeight was set, the stored height is 0
        /// and camera y becomes -center.y.
        /// </summary>
        public void SetCameraHeight(Vector3 center)
        {
            SetCameraPosYAccordingToCenter(center.y);
        }

        private void SetCameraPosYAccordingToCenter(float centerY)
        {
            var cameraPos = CameraPosition;
            cameraPos.y = m_ViewHeight - centerY;
            CameraPosition = cameraPos;
        }

        private void OnCameraModelsChanged(object sender, EventArgs args)
        {
            CameraModelsChanged?.Invoke(this, EventArgs.Empty);
        }

        private void OnLayoutLoaded()
        {
            LayoutLoaded?.Invoke(this, EventArgs.Empty);
        }

        private void OnLayoutSaved()
        {
            LayoutSaved?.Invoke(this, EventArgs.Empty);
        }
    }
}
