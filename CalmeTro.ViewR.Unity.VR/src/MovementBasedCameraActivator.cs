/*
 * Puts the HMD into a standby mode by disabling its cameras when the rig has barely moved for
 * TimeLimit seconds and the headset does not report the user as Present. It enables them again on
 * movement or when presence changes to Present. Update measures this object's per-frame position
 * and rotation change, averages the last three samples and compares them with fixed thresholds,
 * and movement restarts the idle timer. The cameras are the first Camera found on this object or
 * its children, plus an optional one named GizmoCamera. Initialize must be injected before Update
 * can toggle cameras, and CamerasActiveStateChanged reports each real transition.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CalmeTro.ViewR.Common;
using CalmeTro.ViewR.Unity.Configuration;
using UnityEngine;
using Zenject;

namespace CalmeTro.ViewR.Unity.VR
{
    public class MovementBasedCameraActivator : MonoBehaviour
    {
        public bool CamerasActive { get; set; } = true;
        public float TimeLimit { get; set; } = 10f;

        private IHMDActivityLevelProvider m_HmdStatusProvider;

        public EventHandler<bool> CamerasActiveStateChanged;

        /// <summary>
        /// Both thresholds apply to the three-frame average: position in world units per frame,
        /// rotation as the length of the Euler-angle difference in degrees.
        /// </summary>
        private const float PositionThreshold = 0.0005f;
        private const float RotationThreshold = 0.05f;
        private DateTime m_LastMovementTime;
        private List<Camera> m_Cameras;
        private Vector3 m_LastMovement;
        private Vector3 m_LastRotation;
        /// <summary>
        /// Each array holds the last three frames' magnitudes, most recent first.
        /// </summary>
        private readonly float[] m_LastPositionDeltaValues = new float[3];
        private readonly float[] m_LastRotationDeltaValues = new float[3];
        private UserPresenceState m_LastPresenceState;

        [Inject]
        public void Initialize(IHMDActivityLevelProvider hmdStatusProvider, ApplicationType applicationType)
        {
            m_HmdStatusProvider = hmdStatusProvider;

            m_Cameras = new List<Camera> { GetComponentInChildren<Camera>() };
            var gizmoCamera = FindGizmoCamera();
            if (gizmoCamera != null)
                m_Cameras.Add(gizmoCamera);

            m_LastMovementTime = DateTime.Now;
            m_LastPresenceState = UserPresenceState.Unknown;

            if (applicationType == ApplicationType.Edit)
            {
                //do not deactivate cameras in EditApplication
                TimeLimit = float.MaxValue;
            }
        }

        public void Update()
        {
            var currentTime = DateTime.Now;
            var position = transform.position;
            var rotation = transform.rotation.eulerAngles;
            // On the first frame the previous position and rotation are still zero vectors, so the
            // first deltas are measured from the origin.
            var positionMagnitude = (position - m_LastMovement).magnitude;
            var rotationMagnitude = (rotation - m_LastRotation).magnitude;

            RefreshArray(m_LastPositionDeltaValues, positionMagnitude);
            RefreshArray(m_LastRotationDeltaValues, rotationMagnitude);

            var userState = m_HmdStatusProvider?.GetHMDUserPresenceState() ?? UserPresenceState.Unknown;

            // Branch order matters. A sleeping rig wakes on movement or on a presence change to
            // Present. An awake rig that moves only restarts the timer. It sleeps only after the
            // timeout with the user not Present, so Unknown also allows standby.
            if (!CamerasActive && (TransformThresholdReached() || UserIsPresentAgain(userState)))
            {
                m_LastMovementTime = currentTime;
                ActivateCameraState(true);
            }
            else if (CamerasActive && TransformThresholdReached())
            {
                m_LastMovementTime = currentTime;
            }
            else if (CamerasActive && IsOverTimeLimit(currentTime) && !IsUserPresent())
            {
                ActivateCameraState(false);
            }

            m_LastMovement = position;
            m_LastRotation = rotation;
            m_LastPresenceState = userState;
        }

        private bool IsUserPresent()
        {
            var userState = m_HmdStatusProvider?.GetHMDUserPresenceState() ?? UserPresenceState.Unknown;
            return userState == UserPresenceState.Present;
        }

        private bool TransformThresholdReached()
        {
            return CalculateSmoothedDelta(m_LastPositionDeltaValues) > PositionThreshold ||
                    CalculateSmoothedDelta(m_LastRotationDeltaValues) > RotationThreshold;
        }

        private bool UserIsPresentAgain(UserPresenceState currentState)
        {
            return IsUserPresent() && m_LastPresenceState != currentState && !CamerasActive;
        }

        private static float CalculateSmoothedDelta(IReadOnlyCollection<float> deltaValues)
        {
            // Example: samples 0.001, 0, 0 give 0.00033, below the 0.0005 position threshold, so a
            // single-frame jolt must exceed 0.0015 to count.
            return deltaValues.Count > 0 ? deltaValues.Sum() / deltaValues.Count : 0;
        }

        private static void RefreshArray(IList<float> deltaValues, float positionMagnitude)
        {
            // Shifts values one slot toward the end, dropping the oldest, then stores the newest
            // at index 0.
            for (var i = deltaValues.Count - 1; i > 0; i--)
            {
                deltaValues[i] = deltaValues[i - 1];
            }
            deltaValues[0] = positionMagnitude;
        }

        private void ActivateCameraState(bool state)
        {
            // Returning early limits the log, the camera toggling and the event to real state
            // changes.
            if (CamerasActive == state) return;
            Debug.Log(state ? "User is present. HMD in Play Mode." : "User is not present. HMD in Standby Mode.");
            m_Cameras.ForEach(x => x.enabled = state);
            CamerasActive = state;
            CamerasActiveStateChanged?.Invoke(this, state);
        }

        private bool IsOverTimeLimit(DateTime currentTime)
        {
            // Uses wall-clock DateTime, so the timeout does not depend on Time.timeScale.
            return (currentTime - m_LastMovementTime).TotalSeconds > TimeLimit;
        }

        private Camera FindGizmoCamera()
        {
            // Searches this object's children first, then the parent's children, and returns null
            // if no camera has that exact name.
            var gizmoCamera = FindGizmoCamera(transform.GetComponentsInChildren<Camera>());
            if (gizmoCamera != null) return gizmoCamera;

            var parent = transform.parent;
            if (parent != null)
                gizmoCamera = FindGizmoCamera(parent.GetComponentsInChildren<Camera>());

            return gizmoCamera;
        }

        private static Camera FindGizmoCamera(Camera[] cameras)
        {
            return cameras.FirstOrDefault(cam => cam.gameObject.name == "GizmoCamera");
        }
    }
}
