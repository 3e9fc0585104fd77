/*
 * Makes a user's rig follow this object's pose while animation is on. Each frame it rotates the
 * user's root transform and then moves it, so that the user's head takes this object's rotation
 * and position. StartAnimation and StopAnimation flip the flag that Update checks and raise the
 * matching events. CameraAnimationMode calls them on every instance in the scene, and
 * CameraAttacherConverter supplies the events and the user.
 */
using CalmeTro.ViewR.Unity.Common.User;
using UnityEngine;
using UnityEngine.Events;

namespace CalmeTro.ViewR.Unity.SDK.Converter
{
    public class CameraAnimation : MonoBehaviour
    {
        private Transform m_ThisTransform;
        private bool m_IsActive = false;
        public UnityEvent AnimationStarted = new UnityEvent();
        public UnityEvent AnimationStopped = new UnityEvent();
        public ViewRUser UserToAnimate;

        public void Start()
        {
            // Cached once here and read by every Update while the animation is active.
            m_ThisTransform = transform;
        }

        public void StartAnimation()
        {
            m_IsActive = true;
            AnimationStarted.Invoke();
        }

        public void StopAnimation()
        {
            m_IsActive = false;
            AnimationStopped.Invoke();
        }

        public void Update()
        {
            if (m_IsActive)
            {
                if (UserToAnimate != null && UserToAnimate.UserHead != null)
                {
                    var userTransform = UserToAnimate.transform;
                    var userHeadTransform = ((GameObject) (object) UserToAnimate.UserHead).transform;

                    ApplyRotation(m_ThisTransform, userHeadTransform, userTransform);
                    // Runs after the rotation, so the head position it reads already reflects the
                    // turned rig.
                    ApplyTranslation(m_ThisTransform, userHeadTransform, userTransform);
                }
            }
        }

        private static void ApplyRotation(Transform sourceTransform, Transform userHead, Transform userFrame)
        {
            // This rotation carries the head's current world rotation onto this object's rotation.
            // Multiplying it onto the frame from the left turns the whole rig, so a head parented
            // under the frame ends up aligned with this object.
            var deltaRotation = sourceTransform.rotation * Quaternion.Inverse(userHead.rotation);

            userFrame.rotation = deltaRotation * userFrame.rotation;
        }

        private static void ApplyTranslation(Transform sourceTransform, Transform userHead, Transform userFrame)
        {
            var userFramePos = userFrame.position;
            var userHeadPos = userHead.position;
            var delta = userFramePos - userHeadPos;

            // Keeps the head's offset from the frame. For example, a frame at (0,0,0) and a head
            // at (0,1.7,0.2) give a delta of (0,-1.7,-0.2). With this object at (5,2,0), the frame
            // moves to (5,0.3,-0.2), and a head parented under it lands at (5,2,0).
            userFrame.position = sourceTransform.position + delta;
        }
    }
}
