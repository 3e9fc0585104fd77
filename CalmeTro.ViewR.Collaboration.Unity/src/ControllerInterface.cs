/*
 * Reports one VR controller's pose, pointer length, teleport and grab state as payloads, and
 * whether it has moved. Position and Rotation return the live transform until no movement has been
 * registered for m_TimeOut seconds (5 by default). After that they return the origin and identity
 * pair that receivers treat as a hidden hand. Only a Moved read that reports a change refreshes
 * the baseline and restarts the timeout. PointerLength subscribes to the trigger input on first
 * use and reports the pointer length only while the trigger is held.
 */
using System;
using UnityEngine;
using CalmeTro.ViewR.Common.Devices;
using CalmeTro.ViewR.Unity.VR;
using CalmeTro.ViewR.Collaboration.Interfaces;
using CalmeTro.NetworkServices.Payloads.Data;
using CalmeTro.ViewR.Unity.VR.HmdConfiguration;

namespace CalmeTro.ViewR.Collaboration.Unity
{
    /// <summary>
    /// Interface for controller in ViewR Collaboration protocol.
    /// </summary>
    public class ControllerInterface : IControllerInterface
    {
        private readonly GameObject m_Controller;

        /// <summary>
        /// Stays null until the presenter exposes a controller; set in InitializeControllerModel.
        /// </summary>
        private IController m_ControllerModelBase = null;

        private readonly IControllerPresenter m_ControllerPresenter;
        private readonly IVRPointer m_VRPointer;
        private readonly HmdConfig m_HmdConfig;

        /// <summary>
        /// Trigger values strictly above 0.1 count as pressed.
        /// </summary>
        private float m_TriggerThreshhold = 0.1f;
        /// <summary>
        /// Stays true until a controller is found, so the subscription is retried on each
        /// PointerLength read.
        /// </summary>
        private bool m_InitializeControllerModel = true;

        private Vector3Payload m_PrevPosition;
        private QuaternionPayload m_PrevRotation;
        private readonly float m_TimeOut;
        
        private float m_TimeSinceLastMoved = 0;
        /// <summary>
        /// Written by the trigger listener added in InitializeControllerModel.
        /// </summary>
        public bool Trigger = false;

        public Vector3Payload Position
        {
            get
            {
                Vector3Payload position;

                // Example: the last change was registered at 10.0 s of real time. At 15.2 s, 5.2
                // is greater than 5, so the origin is returned even if the controller is still
                // tracked.
                if (!TimeOut)
                    position = m_Position;
                else
                    position = new Vector3Payload()
                    {
                        X = 0f,
                        Y = 0f,
                        Z = 0f
                    };

                return position;
            }
        }

        public QuaternionPayload Rotation
        {
            get
            {
                QuaternionPayload rotation;

                if (!TimeOut)
                    rotation = m_Rotation;
                else
                    rotation = new QuaternionPayload()
                    {
                        X = 0f,
                        Y = 0f,
                        Z = 0f,
                        W = 1f
                    };

                return rotation;
            }
        }

        public Vector3Payload RayOffsetTranslation => UnityContractConverter.ConvertToVector3Payload(m_HmdConfig.RayOffsetTranslation);

        public QuaternionPayload RayOffsetRotation => UnityContractConverter.ConvertToQuaternionPayload(m_HmdConfig.RayOffsetRotation);

        public float PointerLength
        {
            get
            {
                InitializeControllerModel();
                // Returns 0 until a controller exists and while the trigger is released, which
                // makes receivers hide the pointer ray.
                return (Trigger) ? m_VRPointer.PointerLength : 0;
            }
        }

        public bool Teleport => m_ControllerPresenter.CurvedLineWithIgnorePlane.Visible;

        /// <summary>
        /// Grab mode is detected only by an exact match on the current mode's name.
        /// </summary>
        public bool GrabMode => m_ControllerPresenter.ModeController.CurrentMode.Name == "Grab Mode";

        public bool Moved
        {
            get
            {
                // Compares the raw transform values, not the timed-out Position and Rotation, so a
                // controller that moves again ends the timeout on the next read.
                if (CompareVector3Payload(m_Position, m_PrevPosition) && CompateQuaternionPayload(m_Rotation, m_PrevRotation))
                    return false;

                SetPreviousValues();
                return true;
            }
        }

        /// <summary>
        /// Uses realtimeSinceStartup, so the timeout ignores Time.timeScale.
        /// </summary>
        private bool TimeOut => (Time.realtimeSinceStartup - m_TimeSinceLastMoved) > m_TimeOut;

        private Vector3Payload m_Position => UnityContractConverter.ConvertToVector3Payload(m_Controller.transform.position);

        private QuaternionPayload m_Rotation => UnityContractConverter.ConvertToQuaternionPayload(m_Controller.transform.rotation);

        public ControllerInterface(GameObject controller, IControllerPresenter controllerPresenter, 
            IVRPointer vrPointer, HmdConfig hmdConfig, float timeOut = 5)
        {
            m_Controller = controller;
            m_ControllerPresenter = controllerPresenter;
            m_VRPointer = vrPointer;
            m_HmdConfig = hmdConfig;
            m_TimeOut = timeOut;

            SetPreviousValues();
        }

        private void InitializeControllerModel()
        {
            if (!m_InitializeControllerModel) return;

            m_ControllerModelBase = m_ControllerPresenter.Controller;
            if (m_ControllerModelBase != null)
            {
                // The listener overwrites Trigger with each reported value, so it follows both
                // press and release.
                m_ControllerModelBase.AddListener<float>(ControllerInputIdentifier.Trigger, (value) =>
                {
                    Trigger = value > m_TriggerThreshhold;
                });

                // Cleared only after a successful subscription, so exactly one listener is added.
                m_InitializeControllerModel = false;
            }
        }

        /// <summary>
        /// Sets previous values required to calculate movement.
        /// </summary>
        private void SetPreviousValues()
        {
            m_PrevPosition = m_Position;
            m_PrevRotation = m_Rotation;
            // Also restarts the timeout window used by TimeOut.
            m_TimeSinceLastMoved = Time.realtimeSinceStartup;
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
        /// Same per-component rule as CameraInterface. Both position and rotation must be within
        /// tolerance for the controller to count as still.
        /// </summary>
        private bool CompateQuaternionPayload(QuaternionPayload q1, QuaternionPayload q2, float tolerance = 0.05f)
        {
            return Math.Abs(q1.X - q2.X) < tolerance && 
                   Math.Abs(q1.Y - q2.Y) < tolerance && 
                   Math.Abs(q1.Z - q2.Z) < tolerance && 
                   Math.Abs(q1.W - q2.W) < tolerance;
        }
    }
}
