using UnityEngine;

namespace CalmeTro.Unity.VR.Locomotion
{
    /// <summary>
    /// Implements a speed control, which can be used to apply non linear speed to locomotion methods.
    /// </summary>
    public class LocomotionSpeedControl : MonoBehaviour
    {
        /// <summary>
        /// Curve input is the controller's distance from where hover started; its output scales
        /// translation speed.
        /// </summary>
        public AnimationCurve TranslationSpeedCurve
        {
            get
            {
                return m_TranslationSpeedCurve;
            }
            set
            {
                m_TranslationSpeedCurve = value;
            }
        }

        [SerializeField]
        private AnimationCurve m_TranslationSpeedCurve = null;

        /// <summary>
        /// HoverState treats negative values as 1, so a negative multiplier does not reverse or
        /// stop movement.
        /// </summary>
        public float HoverTranslationMultiplier { get; set; } = 1f;
    }

}
