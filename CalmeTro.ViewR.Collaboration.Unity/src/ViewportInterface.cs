/*
 * Exposes a camera's world position and rotation as network payloads, plus whether the first
 * independent camera is enabled. It also tracks whether any of these changed since the last
 * snapshot.
 */
using CalmeTro.ViewR.Collaboration.Interfaces;
using UnityEngine;
using CalmeTro.IndependentViewport.Camera;
using CalmeTro.NetworkServices.Payloads.Data;
using System;

namespace CalmeTro.ViewR.Collaboration.Unity
{
    public class ViewportInterface : IViewportInterface
    {
        private readonly GameObject m_Camera;
        private readonly IndependentCameras m_IndependentCameras;

        private Vector3Payload m_PrevPosition;
        private QuaternionPayload m_PrevRotation;
        private bool m_PrevEnabled;

        public Vector3Payload Position => m_Camera.transform.position.ConvertToVector3Payload();
        public QuaternionPayload Rotation => m_Camera.transform.rotation.ConvertToQuaternionPayload();
        /// <summary>
        /// Requires at least one entry in Cameras.
        /// </summary>
        public bool IsEnabled => m_IndependentCameras.Cameras[0].enabled;

        /// <summary>
        /// A read that finds a change takes a new snapshot, so each change is reported once.
        /// Components within 0.001 for position and 0.05 for rotation count as equal, but small
        /// steps still add up. Three x steps of 0.0004 give differences of 0.0004 and 0.0008, which
        /// read false. The third step leaves 0.0012 from the snapshot and reads true.
        /// </summary>
        public bool Moved
        {
            get
            {
                if (CompareVector3Contract(Position, m_PrevPosition)
                    && CompareQuaternionContract(Rotation, m_PrevRotation)
                    && IsEnabled == m_PrevEnabled)
                    return false;

                SetPreviousTransform();
                return true;
            }
        }

        public ViewportInterface(GameObject camera, IndependentCameras independentCameras)
        {
            m_Camera = camera;
            m_IndependentCameras = independentCameras;
            // The snapshot is taken at construction, so Moved reads false until something changes.
            SetPreviousTransform();
        }

        private void SetPreviousTransform()
        {
            m_PrevPosition = Position;
            m_PrevRotation = Rotation;
            m_PrevEnabled = IsEnabled;
        }

        private bool CompareVector3Contract(Vector3Payload v1, Vector3Payload v2, float tolerance = 0.001f)
        {
            return Math.Abs(v1.X - v2.X) < tolerance &&
                Math.Abs(v1.Y - v2.Y) < tolerance &&
                Math.Abs(v1.Z - v2.Z) < tolerance;
        }

        private bool CompareQuaternionContract(QuaternionPayload q1, QuaternionPayload q2, float tolerance = 0.05f)
        {
            return Math.Abs(q1.X - q2.X) < tolerance &&
                Math.Abs(q1.Y - q2.Y) < tolerance &&
                Math.Abs(q1.Z - q2.Z) < tolerance &&
                Math.Abs(q1.W - q2.W) < tolerance;
        }
    }
}
