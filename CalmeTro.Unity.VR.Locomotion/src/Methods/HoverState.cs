using CalmeTro.StateMachine;
using UnityEngine;
using CalmeTro.Unity.VR.Locomotion.Visualization;


namespace CalmeTro.Unity.VR.Locomotion.Methods
{
    /// <summary>
    /// Represents the continious locomotion state.
    /// </summary>
    [LocomotionMethod(Name= "Hover")]
    public class HoverState : LocomotionMethodBase
    {
        #region Fields

        private LocomotionSpeedControl m_SpeedControl = null;

        private Vector3 m_StartPosition = default;
        private readonly bool m_FlyModeIsActive;
        private Vector3 m_ControllerStartForward;
        private Vector3 m_ControllerStartUp;
        private Vector3 m_ControllerStartRight;

        [SerializeField]
        private bool m_useRotation = false;

        /// <summary>
        /// The camera translational speed.
        /// </summary>
        private readonly float m_TranslationalSpeed = 100.0f;
        /// <summary>
        /// The camera rotation speed.
        /// </summary>
        private readonly float m_RotationSpeed = 1.0f;

        #endregion

        #region Properties

        public bool UseRotation
        {
            get
            {
                return m_useRotation;
            }
            set
            {
                m_useRotation = value;
            }
        }

        public LocomotionSpeedControl SpeedControl
        {
            get
            {
                return m_SpeedControl;
            }

            set
            {
                m_SpeedControl = value;
            }
        }
        #endregion

        #region Public methods

        public HoverState(LocomotionSpeedControl locomotionSpeedControl, bool flyModeIsActive)
        {
            m_FlyModeIsActive = flyModeIsActive;
            m_SpeedControl = locomotionSpeedControl;
        }

        /// <summary>
        /// Grabs the inital level position
        /// </summary>
        public override void OnEnterState()
        {
            //Set Start position
            m_StartPosition = ControllerRoot.localPosition;
            // Directions are stored in frame space so later comparisons are unaffected by the
            // frame's own motion.
            m_ControllerStartForward = ParentFrame.InverseTransformDirection(ControllerRoot.forward);
            m_ControllerStartUp = ParentFrame.InverseTransformDirection(ControllerRoot.up);
            m_ControllerStartRight = ParentFrame.InverseTransformDirection(ControllerRoot.right);
        }

        /// <summary>
        /// Calculates the position change based on the distance between the inital grap position 
        /// and the controllers current position. After that applies the rotation.
        /// </summary>
        public override void OnUpdateState()
        {
            ApplyTranslation();
            ApplyRotation();
        }        

        private void ApplyTranslation()
        {
            Vector3 forwardDirection = ControllerRoot.localPosition;
            // Offset from the start point drives speed; back at the start, movement stops.
            float speed = (forwardDirection - m_StartPosition).magnitude;

            float progressionMult = 1.0f;
            float translationMulti = 1.0f;
            if (m_SpeedControl != null)
            {
                // Get Speed multiplicator
                progressionMult = m_SpeedControl.TranslationSpeedCurve.Evaluate(speed);
                // A negative multiplier falls back to 1.
                translationMulti = m_SpeedControl.HoverTranslationMultiplier >= 0f ? m_SpeedControl.HoverTranslationMultiplier : 1f;
            }

            // Check DeltaTime, to avoid speed problems when appling
            float deltaTime = Time.deltaTime > 0 ? m_TranslationalSpeed * Time.deltaTime : 0.1f;
            float finalSpeed = progressionMult * deltaTime * translationMulti;
            
            // Calculate and apply new frame position, based on the calculations from above.
            Vector3 resultVecLocal = forwardDirection - m_StartPosition;
            // Offset is used twice, as length in speed and as direction, so displacement grows
            // with the square of the distance, before curve scaling.
            ParentFrame.position += speed * finalSpeed * ParentFrame.TransformDirection(resultVecLocal);
        }

        private void ApplyRotation()
        {
            if (!m_useRotation) return;

            // Compared in frame space against the start directions from OnEnterState.
            Vector3 currentDirection = ParentFrame.InverseTransformDirection(ControllerRoot.forward);

            // Up required due the possibility for Roll rotation
            float deltaHorLook = GetSignedAngle(m_ControllerStartForward, currentDirection, m_ControllerStartUp);
            // Yaw always turns about world up around the head, so the head position stays fixed.
            ParentFrame.RotateAround(UserHead.position, Vector3.up, ApplyRotationCurve(deltaHorLook));

            // Pitch applies only in fly mode.
            if (!m_FlyModeIsActive) return;

            float deltaVerLook = GetSignedAngle(m_ControllerStartForward, currentDirection, m_ControllerStartRight);
            ParentFrame.RotateAround(UserHead.position, UserHead.right, ApplyRotationCurve(deltaVerLook));
        }

        /// <summary>
        /// Gets the gain factor for stronger rotation with higher angle values
        /// </summary>
        /// <param name="deltaRad">Radiant value of the rotation</param>
        /// <returns> Rotation speed, based on value from deltaRad</returns>
        private float ApplyRotationCurve(float deltaRad)
        {
            // Input is in degrees despite the name: 90 degrees gives sin(0.5) ≈ 0.48 degrees per
            // update; 180 and above clamp to sin(1) ≈ 0.84.
            var sign = Mathf.Sign(deltaRad);
            var pointOnSinCurve = Mathf.Abs(deltaRad * Mathf.Deg2Rad) / Mathf.PI;
            deltaRad = sign * Mathf.Sin(Mathf.Clamp(pointOnSinCurve, 0.0f, 1.0f));
            return deltaRad * m_RotationSpeed;
        }

        private static float GetSignedAngle(Vector3 startDirection, Vector3 currentDirection, Vector3 axis)
        {
            // Both directions are projected onto the plane perpendicular to axis, so only rotation
            // about that axis is measured.
            var up = Vector3.ProjectOnPlane(startDirection, axis);
            var vector = Vector3.ProjectOnPlane(currentDirection, axis);
            return Vector3.SignedAngle(up, vector, axis);
        }

        public override void OnExitState()
        {
            
        }

        public override void OnDispose()
        {
        }

        #endregion
    }

}
