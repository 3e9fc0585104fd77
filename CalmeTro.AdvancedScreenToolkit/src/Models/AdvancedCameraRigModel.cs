/*
 * Settings shared by the whole camera rig: the active screen mode, the eye separation, the rig
 * camera's position with its local flag, and a display offset. As in the other models, each setter
 * stores the value and raises DataChanged, while serialized edits bypass the setters.
 */
using System;
using UnityEngine;

namespace CalmeTro.AdvancedScreenToolkit.Models
{
    [System.Serializable]
    public class AdvancedCameraRigModel : AdvancedModelBase
    {
        // ==========================================================
        // Serialized Fields
        // ==========================================================
        [SerializeField]
        private AdvancedScreenMode m_ImmversiveMode = AdvancedScreenMode.None;

        /// <summary>
        /// The field keeps the spelling m_ImmversiveMode while the property is ImmersiveMode.
        /// Renaming a serialized field makes Unity drop values already saved under the old name.
        /// Because of the enum aliases, Mono, AdvancedMono2D and ManualScreen are one stored value,
        /// as are None and TwoD, so reading the value back cannot tell them apart.
        /// </summary>
        public AdvancedScreenMode ImmersiveMode 
        {
            get
            {
                return m_ImmversiveMode;
            }
            set
            {
                m_ImmversiveMode = value;
                OnDataChanged();
            }
        }

        // ==========================================================
        // Serialized Fields
        // ==========================================================
        [SerializeField]
        private float m_EyeDistance = 0.065f;

        /// <summary>
        /// The default is 0.065. There is no range check, so zero or negative values are stored as
        /// given.
        /// </summary>
        public float EyeDistance
        {
            get => m_EyeDistance;
            set
            {
                m_EyeDistance = value;
                OnDataChanged();
            }
        }

        // ==========================================================
        // Serialized Fields
        // ==========================================================
        [SerializeField]
        private Vector3 m_CameraPosition = new Vector3(0, (2.0f / 4.0f), -2.0f);

        /// <summary>
        /// The default (0, 2.0f/4.0f, -2.0f) evaluates to (0, 0.5, -2).
        /// </summary>
        public Vector3 CameraPosition
        {
            get => m_CameraPosition;
            set
            {
                m_CameraPosition = value;
                OnDataChanged();
            }
        }

        // ==========================================================
        // Serialized Fields
        // ==========================================================
        [SerializeField]
        private bool m_IsCameraPositionLocal = true;

        public bool IsCameraPositionLocal
        {
            get => m_IsCameraPositionLocal;
            set
            {
                m_IsCameraPositionLocal = value;
                OnDataChanged();
            }
        }

        // ==========================================================
        // Serialized Fields
        // ==========================================================
        [SerializeField]
        private int m_TargetDisplayOffset = 0;

        public int TargetDisplayOffset
        {
            get => m_TargetDisplayOffset;
            set
            {
                m_TargetDisplayOffset = value;
                OnDataChanged();
            }
        }
    }
}
