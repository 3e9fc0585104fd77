/*
 * Implements first-person walk navigation with a Unity CharacterController on the viewport
 * transform and a camera that carries pitch and eye height. The constructor adds the
 * CharacterController disabled. ActivateMode lowers the body by the eye offset, lifts it so the
 * capsule base is not below zero, moves CAD pitch from the body onto the camera, then enables
 * physics. DeactivateMode disables physics first and then reverses those steps. Every input call
 * runs HandleMovement, and HandleCamera runs mouse look only when the pointer is over the
 * viewport. Yaw lives on the body and pitch on the camera, so movement stays horizontal.
 */
using CalmeTro.BaseEngine.Interfaces;
using CalmeTro.IndependentViewport.Camera;
using CalmeTro.IndependentViewport.Settings;
using System;
using UnityEngine;

namespace CalmeTro.IndependentViewport.SubControllers
{
    public class WalkMotionController : BaseViewportController, IMotionController
    {
        internal readonly IInput m_Input;
        internal readonly WalkModeSettings m_WalkModeSettings;

        private readonly ICursorController m_CursorController;

        internal CharacterController m_CharacterController;
        internal Vector3 m_Velocity;

        internal Transform m_CameraTransform;
        internal float m_EyeOffset;
        internal Vector2 m_CurrentRotation;

        internal bool m_IsGrounded;

        public WalkMotionController(
            IInput input,
            WalkModeSettings walkModeSettings,
            IViewportCameraController viewport,
            Transform transform,
            GameObject representation,
            ICursorController cursorController) : base(viewport, transform, representation)
        {
            m_Input = input;
            m_WalkModeSettings = walkModeSettings;
            m_CursorController = cursorController;

            // Takes the first Camera found on the transform or its children. That transform gets
            // pitch and eye height, while m_Transform keeps yaw.
            m_CameraTransform = m_Transform.GetComponentInChildren<UnityEngine.Camera>().transform;
            // The eye sits 0.1 below the top of a capsule centred on the transform. With Height
            // 1.8 this gives 0.9 - 0.1 = 0.8.
            m_EyeOffset = (m_WalkModeSettings.Height / 2) - 0.1f;

            SetupPlayer();
        }

        public void ActivateMode()
        {
            Activate();
            // Position and rotation are adjusted while the CharacterController is still disabled.
            // It is enabled only as the last step.
            SetEyeOffset(isActivation: true);
            HandleTooLowPositions();
            ApplyCadRotation(isActivation: true);
            m_CharacterController.enabled = true;
        }

        public void DeactivateMode()
        {
            m_CharacterController.enabled = false;
            SetEyeOffset(isActivation: false);
            ApplyCadRotation(isActivation: false);
            Deactivate();
        }

        public void HandleMouseInputEventOnViewport()
        {
            HandleMovement();
            HandleCamera();
        }

        public void HandleMouseInputEventOutsideViewport()
        {
            HandleMovement();
        }

        /// <summary>
        /// Wraps by at most one turn and then clamps. For example, -400 becomes -40 and 370 becomes
        /// 10 before being clamped to [min, max].
        /// </summary>
        public virtual float ClampAngle(float angle, float min, float max)
        {
            if (angle < -360)
                angle += 360;
            if (angle > 360)
                angle -= 360;
            return Mathf.Clamp(angle, min, max);
        }

        internal void SetupPlayer()
        {
            // With center zero, the capsule's base lies Height/2 below the transform. The
            // component stays disabled until ActivateMode.
            m_CharacterController = m_Transform.gameObject.AddComponent<CharacterController>();

            m_CharacterController.radius = m_WalkModeSettings.PlayerRadius;
            m_CharacterController.stepOffset = m_WalkModeSettings.MaxStepHeight;
            m_CharacterController.slopeLimit = m_WalkModeSettings.MaxSlopeDegrees;
            m_CharacterController.height = m_WalkModeSettings.Height;
            m_CharacterController.center = Vector3.zero;
            m_CharacterController.radius = m_WalkModeSettings.PlayerRadius;
            m_CharacterController.skinWidth = m_WalkModeSettings.SkinWidth;
            m_CharacterController.minMoveDistance = m_WalkModeSettings.MinMoveDistance;
            m_CharacterController.enabled = false;
        }

        /// <summary>
        /// On activation the body drops by m_EyeOffset and the camera rises to that local height,
        /// so an upright body keeps the view at the same world height. With offset 0.8 and the body
        /// at y 2.0, the body moves to 1.2 and the camera to local 0.8. Deactivation reverses this
        /// and resets the camera to local height 0.
        /// </summary>
        internal virtual void SetEyeOffset(bool isActivation)
        {
            Vector3 currentCharacterControllerPosition = m_Transform.localPosition;
            Vector3 currentCameraPosition = m_CameraTransform.localPosition;

            if (isActivation)
            {
                currentCharacterControllerPosition.y -= m_EyeOffset;
                currentCameraPosition.y = m_EyeOffset;
            }
            else
            {
                currentCharacterControllerPosition.y += m_EyeOffset;
                currentCameraPosition.y = 0;
            }

            m_Transform.localPosition = currentCharacterControllerPosition;
            m_CameraTransform.localPosition = currentCameraPosition;
        }

        /// <summary>
        /// Keeps the capsule base from starting below world y 0. A centre at y 0.5 with Height 1.8
        /// is raised to 0.9.
        /// </summary>
        internal virtual void HandleTooLowPositions()
        {
            Vector3 currentCharacterControllerPosition = m_Transform.position;

            if (currentCharacterControllerPosition.y < (m_WalkModeSettings.Height / 2))
            {
                currentCharacterControllerPosition.y = m_WalkModeSettings.Height / 2;
                m_Transform.position = currentCharacterControllerPosition;
            }
        }

        internal virtual void HandleMovement()
        {
            CalculateBaseVelocity();
            // The order matters. Gravity is added first, a grounded report may then zero it, and a
            // jump may then replace the vertical speed before Move applies it.
            UpdateIsGrounded(m_CharacterController.isGrounded);
            CheckForJumping();
            Move();
        }

        internal virtual void CalculateBaseVelocity()
        {
            // Sprint only speeds up forward and backward movement. Sideways movement always uses
            // WalkSpeed.
            float currentSpeed = m_WalkModeSettings.WalkSpeed;

            if (m_Input.GetButton("Sprint"))
                currentSpeed = m_WalkModeSettings.SprintSpeed;

            m_Velocity.z = m_Input.GetAxisRaw("Vertical") * currentSpeed;
            m_Velocity.x = m_Input.GetAxisRaw("Horizontal") * m_WalkModeSettings.WalkSpeed;
            // Gravity accumulates over frames. Only UpdateIsGrounded resets it.
            m_Velocity.y -= m_WalkModeSettings.Gravity * Time.deltaTime;
        }

        /// <summary>
        /// A grounded report zeroes vertical speed. Otherwise m_IsGrounded stays true until the
        /// vertical speed exceeds 0.5 in either direction, which takes about 0.05 s of falling at
        /// 9.81.
        /// </summary>
        internal virtual void UpdateIsGrounded(bool characterControllerIsGrounded)
        {
            if (characterControllerIsGrounded)
            {
                m_IsGrounded = true;
                m_Velocity.y = 0;
            }
            if (Math.Abs(m_Velocity.y) > 0.5f)
                m_IsGrounded = false;
        }

        internal virtual void CheckForJumping()
        {
            // Requires m_IsGrounded, so a jump cannot start once the fall speed has passed the 0.5
            // threshold.
            if (m_Input.GetButtonDown("Jump") && m_IsGrounded)
            {
                m_IsGrounded = false;
                m_Velocity.y = m_WalkModeSettings.JumpSpeed;
            }
        }

        internal virtual void Move()
        {
            // Rotates the velocity by the body's yaw only, so input moves relative to facing and
            // stays horizontal. The rotated value is stored back, but the next
            // CalculateBaseVelocity overwrites x and z.
            m_Velocity = Quaternion.Euler(0, m_Transform.rotation.eulerAngles.y, 0) * m_Velocity;
            // Velocity is per second, so it is scaled by frame time into a displacement.
            m_CharacterController.Move(m_Velocity * Time.deltaTime);
        }

        internal virtual void HandleCamera()
        {
            // Pressing the look button captures the current angles and locks and hides the cursor.
            // Holding it rotates the view, and releasing it restores the cursor.
            if (m_Input.GetMouseButtonDown(m_WalkModeSettings.MouseButtonIndex))
            {
                PrepareCameraRotation();
                m_CursorController.LockState = CursorLockMode.Locked;
                m_CursorController.IsVisible = false;
            }

            if (m_Input.GetMouseButton(m_WalkModeSettings.MouseButtonIndex))
                RotateCamera();

            if (m_Input.GetMouseButtonUp(m_WalkModeSettings.MouseButtonIndex))
            {
                m_CursorController.LockState = CursorLockMode.None;
                m_CursorController.IsVisible = true;
            }
        }

        internal virtual void PrepareCameraRotation()
        {
            // Euler angles come back in 0 to 360, so a pitch above the upper limit is read as a
            // negative look-up angle. For example, 350 becomes -10 and stays inside [MinYLimit,
            // MaxYLimit] for clamping.
            if (m_CameraTransform.localRotation.eulerAngles.x > m_WalkModeSettings.MaxYLimit)
                m_CurrentRotation.x = m_CameraTransform.localRotation.eulerAngles.x - 360;
            else
                m_CurrentRotation.x = m_CameraTransform.localRotation.eulerAngles.x;

            m_CurrentRotation.y = m_Transform.localRotation.eulerAngles.y;
        }

        internal virtual void RotateCamera()
        {
            Vector2 mouseAxis = new Vector2(m_Input.GetAxisRaw("Mouse X"), m_Input.GetAxisRaw("Mouse Y"));

            // Mouse Y is subtracted, so moving the mouse up lowers the x angle and tilts the
            // camera upward.
            m_CurrentRotation.x -= mouseAxis.y * m_WalkModeSettings.TurnSpeedUpDown;
            m_CurrentRotation.y += mouseAxis.x * m_WalkModeSettings.TurnSpeedLeftRight;

            m_CurrentRotation.x = ClampAngle(m_CurrentRotation.x, m_WalkModeSettings.MinYLimit, m_WalkModeSettings.MaxYLimit);
            // Yaw is only wrapped within ±360, since its limits are a full turn either way.
            m_CurrentRotation.y = ClampAngle(m_CurrentRotation.y, -360, 360);

            // Both rotations are rebuilt from the stored angles rather than added to the current
            // rotation.
            m_CameraTransform.localRotation = Quaternion.Euler(m_CurrentRotation.x, 0, 0);
            m_Transform.localRotation = Quaternion.Euler(0, m_CurrentRotation.y, 0);
        }

        /// <summary>
        /// Moves pitch between body and camera. On activation the body's x rotation is added to the
        /// camera and cleared, so the body stands upright for walking. On deactivation the camera's
        /// pitch returns to the body. With body x 30 and camera x 0, activation gives body 0 and
        /// camera 30.
        /// </summary>
        internal virtual void ApplyCadRotation(bool isActivation)
        {
            Vector3 currentViewportRotation = m_Transform.localRotation.eulerAngles;
            Vector3 currentCameraRotation = m_CameraTransform.localRotation.eulerAngles;

            if (isActivation)
            {
                currentCameraRotation.x += currentViewportRotation.x;
                currentViewportRotation.x = 0;
            }
            else
            {
                currentViewportRotation.x += currentCameraRotation.x;
                currentCameraRotation.x = 0;
            }

            m_Transform.localRotation = Quaternion.Euler(currentViewportRotation);
            m_CameraTransform.localRotation = Quaternion.Euler(currentCameraRotation);
        }
    }
}
