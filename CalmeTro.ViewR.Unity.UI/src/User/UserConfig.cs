/*
 * A config asset holding the user feature toggles and snapping settings. Each property setter
 * stores its serialized field and then raises OnDataChanged with the property name, so subscribers
 * such as UserFeetControl react to any change. Editing the fields in the inspector does not raise
 * it.
 */
using CalmeTro.SOFramework;

using UnityEngine;

namespace CalmeTro.ViewR.Unity.UI.User
{
    [CreateAssetMenu(fileName = UserConfigName, menuName = "CalmeTro/Modules/Core/UserConfig")]
    public class UserConfig : CalmeTro.ViewR.Unity.Common.Modules.ConfigBase
    {
        /// <summary>
        /// Used both as the asset file name and as the name UserFeetControl loads from the "config"
        /// bundle.
        /// </summary>
        public const string UserConfigName = "UserConfig";

        [SerializeField]
        private bool m_FeetEnabled = false;

        [SerializeField]
        private bool m_LeapEnabled = false;

        public bool FeetEnabled
        {
            get => m_FeetEnabled;
            set
            {
                m_FeetEnabled = value;
                // The setter raises the notification even when the value is unchanged.
                OnDataChanged(nameof(FeetEnabled));
            }
        }

        public bool LeapEnabled
        {
            get => m_LeapEnabled;
            set
            {
                m_LeapEnabled = value;
                OnDataChanged(nameof(LeapEnabled));
            }
        }

        [Header("Snapping")]
        [SerializeField]
        private bool m_transformSnapEnabled;

        public bool TransformSnapEnabled
        {
            get => m_transformSnapEnabled;
            set
            {
                m_transformSnapEnabled = value;
                OnDataChanged(nameof(TransformSnapEnabled));
            }
        }

        [SerializeField]
        private float m_transformSnapIncrement = 0.1f;

        public float TransformSnapIncrement
        {
            get => m_transformSnapIncrement;
            set
            {
                m_transformSnapIncrement = value;
                OnDataChanged(nameof(TransformSnapIncrement));
            }
        }

        [SerializeField]
        private bool m_softRotationSnapEnabled;

        public bool SoftRotationSnapEnabled
        {
            get => m_softRotationSnapEnabled;
            set
            {
                m_softRotationSnapEnabled = value;
                OnDataChanged(nameof(SoftRotationSnapEnabled));
            }
        }

        [SerializeField]
        private float m_softRotationSnapTolerance = 5.0f;

        public float SoftRotationSnapTolerance
        {
            get => m_softRotationSnapTolerance;
            set
            {
                m_softRotationSnapTolerance = value;
                OnDataChanged(nameof(SoftRotationSnapTolerance));
            }
        }

        [SerializeField]
        private bool m_rotationSnapEnabled;

        public bool RotationSnapEnabled
        {
            get => m_rotationSnapEnabled;
            set
            {
                m_rotationSnapEnabled = value;
                OnDataChanged(nameof(RotationSnapEnabled));
            }
        }

        /// <summary>
        /// Stored assets keep this value under this exact field name.
        /// </summary>
        [SerializeField]
        private float m_rotationSnapInscrement = 5.0f;

        public float RotationSnapIncrement
        {
            get => m_rotationSnapInscrement;
            set
            {
                m_rotationSnapInscrement = value;
                OnDataChanged(nameof(RotationSnapIncrement));
            }
        }
    }
}
