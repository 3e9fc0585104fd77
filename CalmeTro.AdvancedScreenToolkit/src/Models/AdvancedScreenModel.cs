/*
 * Describes the physical screen rectangle by its center, rotation and size, and raises DataChanged
 * after each write, like the other models.
 */
using System;
using UnityEngine;

namespace CalmeTro.AdvancedScreenToolkit.Models
{
    [System.Serializable]
    public class AdvancedScreenModel : AdvancedModelBase
    {
        // ==========================================================
        // Serialized Fields
        // ==========================================================
        [SerializeField]
        private Vector3 m_Center;

        public Vector3 Center
        {
            get => m_Center;
            set
            {
                m_Center = value;
                OnDataChanged();
            }
        }

        // ==========================================================
        // Serialized Fields
        // ==========================================================
        [SerializeField]
        private Quaternion m_Rotation = Quaternion.identity;

        /// <summary>
        /// Starts at identity and is stored as given, without normalizing.
        /// </summary>
        public Quaternion Rotation
        {
            get => m_Rotation;
            set
            {
                m_Rotation = value;
                OnDataChanged();
            }
        }

        // ==========================================================
        // Serialized Fields
        // ==========================================================
        [SerializeField]
        private Vector2 m_Size = new Vector2(2.0f, 1.0f);

        /// <summary>
        /// Width and height of the rectangle, 2 by 1 by default. The pointer divides by these
        /// values, so a zero component makes its result infinite or NaN.
        /// </summary>
        public Vector2 Size
        {
            get => m_Size;
            set
            {
                m_Size = value;
                OnDataChanged();
            }
        }
    }
}
