/*
 * Exercises CameraAttacherConverter in play mode, with a fresh converter, two users and a
 * CameraAttacher GameObject created before each test. CanConvert is checked against a bare
 * GameObject and one carrying CameraAttacher. ConvertToViewRObject is expected to replace
 * CameraAttacher with CameraAnimation, hand over the same start and stop UnityEvent instances, and
 * pick the user from the cameraToAttach value. Each conversion test lets one frame pass before it
 * inspects the result.
 */
using System.Collections;
using CalmeTro.ViewR.Unity.Common.User;
using NUnit.Framework;
using UnityEngine;
using UnityEngine.TestTools;

namespace CalmeTro.ViewR.Unity.SDK.Converter.PlayModeTests
{
    [TestFixture]
    [Category("UnityTest")]
    public class CameraAttacherConverterTests
    {
        /// <summary>
        /// Two distinct users on separate GameObjects, so a reference-identity check can tell which
        /// one the converter picked.
        /// </summary>
        ViewRUser m_PowerWall;
        ViewRUser m_Hmd;
        CameraAttacherConverter m_CameraAttacherConverter;
        CameraAttacher m_CameraAttacher;
        GameObject m_CameraAttacherGo;

        [SetUp]
        public void SetUp()
        {
            m_PowerWall = new GameObject().AddComponent<ViewRUser>();
            m_Hmd = new GameObject().AddComponent<ViewRUser>();
            // Argument order matters: the Powerwall user goes first and the HMD user second, which
            // the two attach tests rely on.
            m_CameraAttacherConverter = new CameraAttacherConverter(m_PowerWall, m_Hmd);
            m_CameraAttacherGo = new GameObject();
            m_CameraAttacher = m_CameraAttacherGo.AddComponent<CameraAttacher>();
        }

        [UnityTest]
        public IEnumerator Should_NotCanConvertGameObject_When_NoCameraAttacherComponentIsThere()
        {
            GameObject emptyGO = new GameObject();
            Assert.That(m_CameraAttacherConverter.CanConvert(emptyGO), Is.False);

            yield return null;
        }

        [UnityTest]
        public IEnumerator Should_CanConvert_When_GOHasCameraAttacherComponent()
        {
            Assert.That(m_CameraAttacherConverter.CanConvert(m_CameraAttacherGo), Is.True);

            yield return null;
        }

        [UnityTest]
        public IEnumerator Should_ConvertCameraAttacherToCameraAnimation()
        {
            // New event objects are assigned so the Is.SameAs checks prove the converter passes on
            // these exact instances rather than creating its own.
            var startAnimationEvent = new UnityEngine.Events.UnityEvent();
            m_CameraAttacher.startAnimation = startAnimationEvent;
            var stopAnimationEvent =  new UnityEngine.Events.UnityEvent();
            m_CameraAttacher.stopAnimation = stopAnimationEvent;

            GameObject converted = m_CameraAttacherConverter.ConvertToViewRObject(m_CameraAttacherGo, "");

            // If the converter removes CameraAttacher with Object.Destroy, Unity applies that only
            // after the frame, so the Is.Null check below would fail without this wait.
            yield return null;


            var cameraAnimation = converted.GetComponent<CameraAnimation>();
            Assert.That(converted.GetComponent<CameraAttacher>(), Is.Null);

            Assert.That(cameraAnimation, Is.Not.Null);
            Assert.That(cameraAnimation.AnimationStarted, Is.SameAs(startAnimationEvent));
            Assert.That(cameraAnimation.AnimationStopped, Is.SameAs(stopAnimationEvent));

            yield break;
        }

        [UnityTest]
        public IEnumerator Should_AttachToPowerwall_When_Selected()
        {
            // Powerwall is expected to map to the first constructor argument, m_PowerWall.
            m_CameraAttacher.cameraToAttach = CameraAttacher.Camera.Powerwall;

            GameObject converted = m_CameraAttacherConverter.ConvertToViewRObject(m_CameraAttacherGo, "");

            yield return null;

            var cameraAnimation = converted.GetComponent<CameraAnimation>();
            Assert.That(cameraAnimation.UserToAnimate, Is.SameAs(m_PowerWall));

            yield break;
        }

        [UnityTest]
        public IEnumerator Should_AttachToHmd_When_Selected()
        {
            m_CameraAttacher.cameraToAttach = CameraAttacher.Camera.HMD;

            GameObject converted = m_CameraAttacherConverter.ConvertToViewRObject(m_CameraAttacherGo, "");

            yield return null;

            var cameraAnimation = converted.GetComponent<CameraAnimation>();
            Assert.That(cameraAnimation.UserToAnimate, Is.SameAs(m_Hmd));

            yield break;
        }

        [UnityTest]
        public IEnumerator Should_SetCameraModeAvailable_When_Built()
        {
            // Available is set through the type, so the flag is static and its value stays visible
            // to later tests in the same run.
            CameraAnimationModeActivator.Available = false;

            m_CameraAttacher.cameraToAttach = CameraAttacher.Camera.Powerwall;
            GameObject converted = m_CameraAttacherConverter.ConvertToViewRObject(m_CameraAttacherGo, "");

            yield return null;

            CameraAnimationModeActivator.Available = true;
        }
    }
}
