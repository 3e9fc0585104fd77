/*
 * Reports the local HMD camera pose and feet pose as network payloads, and tells whether the
 * camera has moved enough to matter. Position and Rotation read the camera transform on each
 * access. While the shoes object is inactive, the feet getters return origin and identity, which
 * AvatarUpdater treats as hidden feet. Moved compares the current pose with a stored baseline and
 * replaces the baseline only when the pose differs.
 */
using System;
using Zenject;
using UnityEngine;
using CalmeTro.ViewR.Unity.UI.User;
using CalmeTro.ViewR.Collaboration.Interfaces;
using CalmeTro.NetworkServices.Payloads.Data;

namespace CalmeTro.ViewR.Collaboration.Unity
{
    public class CameraInterface : ICameraInterface
    {
        private readonly GameObject m_Camera;
        private readonly IUserFeetControl m_FeetControl;

        private Vector3Payload m_PrevPosition;
        private QuaternionPayload m_PrevRotation;

        public Vector3Payload Position => UnityContractConverter.ConvertToVector3Payload(m_Camera.transform.position);

        public QuaternionPayload Rotation => UnityContractConverter.ConvertToQuaternionPayload(m_Camera.transform.rotation);

        public Vector3Payload FeetPosition
        {
            get
            {
                // Avoids blinking feet if shoes gameObject is deactivated.
                if (!m_FeetControl.Shoes.activeSelf)
                    return new Vector3Payload
                    {
                        X = 0f,
                        Y = 0f,
                        Z = 0f
                    };
                else
                    return UnityContractConverter.ConvertToVector3Payload(m_FeetControl.Shoes.transform.position);
            }
        }
        public QuaternionPayload FeetRotation
        {
            get
            {
                if (!m_FeetControl.Shoes.activeSelf)
                    return new QuaternionPayload
                    {
                        X = 0f,
                        Y = 0f,
                        Z = 0f,
                        W = 1f
                    };
                else
                    return UnityContractConverter.ConvertToQuaternionPayload(m_FeetControl.Shoes.transform.rotation);
            }
        }

        /// <summary>
        /// Reading this has a side effect: a true result resets the baseline. Two reads on a still
        /// camera give true, then false. Example: X goes from 1.0000 to 1.0005 with no rotation
        /// change. The difference 0.0005 is under 0.001, so the result is false and the baseline
        /// stays, letting slow drift build up until it exceeds the tolerance.
        /// </summary>
        public bool Moved
        {
            get
            {
                if (CompareVector3Payload(Position, m_PrevPosition) && CompareQuaternionPayload(Rotation, m_PrevRotation))
                    return false;

                SetPreviousTransform();
                return true;
            }
        }

        public CameraInterface([Inject(Id = CollaborationInstallerID.HmdCamera)] GameObject camera, 
            [Inject(Id = CollaborationInstallerID.UserFeet)] IUserFeetControl feetControl)
        {
            m_Camera = camera;
            m_FeetControl = feetControl;

            // Sets the baseline so the first Moved read compares against the starting pose.
            SetPreviousTransform();
        }

        private void SetPreviousTransform()
        {
            m_PrevPosition = Position;
            m_PrevRotation = Rotation;
        }

        /// <summary>
        /// Threshold for movment should be appropriate for transmitting VR camera/hand positions 
        /// without causing visual choppiness due to UDP packet loss.
        /// </summary>
        private bool CompareVector3Payload(Vector3Payload v1, Vector3Payload v2, float tolerance = 0.001f)
        {
            return Math.Abs(v1.X - v2.X) < tolerance &&
                   Math.Abs(v1.Y - v2.Y) < tolerance &&
                   Math.Abs(v1.Z - v2.Z) < tolerance;
        }

        /// <summary>
        /// Each quaternion component may differ by less than 0.05, far looser than the 0.001 used
        /// for position. Both pose checks must pass for the camera to count as still.
        /// </summary>
        private bool CompareQuaternionPayload(QuaternionPayload q1, QuaternionPayload q2, float tolerance = 0.05f)
        {
            return Math.Abs(q1.X - q2.X) < tolerance &&
                   Math.Abs(q1.Y - q2.Y) < tolerance &&
                   Math.Abs(q1.Z - q2.Z) < tolerance &&
                   Math.Abs(q1.W - q2.W) < tolerance;
        }
    }
}
