/*
 * Per-camera settings, one instance per camera in a layout. Each setter stores its value and then
 * raises the inherited DataChanged event, so listeners can re-read the model. Values that Unity
 * serialization writes go straight into the fields and raise nothing; Refresh raises the event for
 * those.
 */
using System;
using UnityEngine;

namespace CalmeTro.AdvancedScreenToolkit.Models
{
    [System.Serializable]
    public class AdvancedCameraModel : AdvancedModelBase 
    {
        // ==========================================================
        // Serialized Fields
        // ==========================================================
        [SerializeField]
        private bool m_CameraActive = false;

        /// <summary>
        /// Assigning the same value again still raises DataChanged, because no setter compares the
        /// old and new values.
        /// </summary>
        public bool CameraActive {
            get { return m_CameraActive; }
            set { m_CameraActive = value; OnDataChanged(); }
        }

        // ==========================================================
        // Serialized Fields
        // ==========================================================
        [SerializeField]
        private int m_TargetDisplay = 1;

        public int TargetDisplay { 
            get => m_TargetDisplay; 
            set { m_TargetDisplay = value; OnDataChanged(); }
        }

        // ==========================================================
        // Serialized Fields
        // ==========================================================
        [SerializeField]
        private Vector3 m_CameraOffset = new Vector3(0, 0, 0);

        public Vector3 CameraOffset 
        { 
            get => m_CameraOffset;
            set { m_CameraOffset = value; OnDataChanged(); }
        }

        // ==========================================================
        // Serialized Fields
        // ==========================================================
        [SerializeField]
        private Rect m_CameraRect = new Rect(0, 0, 1, 1);

        /// <summary>
        /// The default (0,0,1,1) spans the full 0..1 range on both axes; the setter does no range
        /// check.
        /// </summary>
        public Rect CameraRect 
        { 
            get => m_CameraRect;
            set { m_CameraRect = value; OnDataChanged(); }
        }

        // ==========================================================
        // Serialized Fields
        // ==========================================================
        [SerializeField]
        private bool m_SetNearClip = false;

        public bool SetNearClip
        { 
            get => m_SetNearClip;
            set { m_SetNearClip = value; OnDataChanged(); }
        }

        // ==========================================================
        // Serialized Fields
        // ==========================================================
        [SerializeField]
        private float m_NearClipDistance = 0.01f;

        /// <summary>
        /// NearClipDistance is stored whatever SetNearClip holds. Neither setter checks the other,
        /// and a zero or negative distance is stored as given.
        /// </summary>
        public float NearClipDistance
        { 
            get => m_NearClipDistance;
            set { m_NearClipDistance = value; OnDataChanged(); }
        }
    }
}
