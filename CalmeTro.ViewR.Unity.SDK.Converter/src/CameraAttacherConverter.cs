/*
 * Turns a scene object that carries a CameraAttacher into one that carries a CameraAnimation. The
 * attacher's start and stop events move over, its camera choice picks which of the two users given
 * at construction is driven, and the attacher is then destroyed. Converting any attacher also
 * makes the camera-animation menu entries visible.
 */
using System;
using System.Collections.Generic;
using CalmeTro.ViewR.Unity.Common.User;
using CalmeTro.ViewR.Unity.SDK.Interfaces;
using UnityEngine;

namespace CalmeTro.ViewR.Unity.SDK.Converter
{
    public class CameraAttacherConverter : ISDKObjectConverter
    {
        private readonly ViewRUser m_Hmd;
        private readonly ViewRUser m_PowerWall;


        public CameraAttacherConverter(ViewRUser powerWall, ViewRUser hmd)
        {
            m_PowerWall = powerWall;
            m_Hmd = hmd;
        }

        public List<Type> BuildableObjectTypes
        {
            get
            {
                return new List<Type> {typeof(CameraAttacher)};
            }
        }

        public bool CanConvert(GameObject sdkObject)
        {
            return sdkObject.GetComponent<CameraAttacher>() != null;
        }

        public GameObject ConvertToViewRObject(GameObject sdkObject, string filePath)
        {
            var attacher = sdkObject.GetComponent<CameraAttacher>();
            var cameraAnimation = sdkObject.AddComponent<CameraAnimation>();
            // Assigns the same UnityEvent instances, so listeners set up on the attacher fire when
            // the animation starts or stops.
            cameraAnimation.AnimationStarted = attacher.startAnimation;
            cameraAnimation.AnimationStopped = attacher.stopAnimation;

            // Powerwall selects the power-wall user; any other camera value selects the HMD user.
            var viewRUser = attacher.cameraToAttach == CameraAttacher.Camera.Powerwall ? m_PowerWall : m_Hmd;
            cameraAnimation.UserToAnimate = viewRUser;

            CameraAnimationModeActivator.Available = true;
            // Destroy is deferred to the end of the frame; the events have already been taken
            // over.
            UnityEngine.Object.Destroy(attacher);

            return sdkObject;
        }
    }
}
