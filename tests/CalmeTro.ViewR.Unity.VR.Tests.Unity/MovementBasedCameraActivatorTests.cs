/*
 * Play-mode tests for a component that turns a child camera on or off from the user presence an
 * activity provider reports. Setup builds a fresh activator with a child camera and two stub
 * providers. Each test calls Initialize with one provider and an application type, then waits,
 * advances frames or moves the activator's transform before checking the camera's enabled flag.
 * TearDown destroys the created components after each test.
 */
using System;
using System.Collections;
using System.Diagnostics;
using CalmeTro.ViewR.Common;
using NUnit.Framework;
using UnityEngine;
using UnityEngine.TestTools;

namespace CalmeTro.ViewR.Unity.VR.Tests.Unity
{
    [TestFixture, Category("UnityTest")]
    public class MovementBasedCameraActivatorTests
    {
        private MovementBasedCameraActivator m_CameraActivator;

        private Camera m_GizmoCam;
        private MockProviderUserPresent m_UserPresent;
        private MockProviderNotPresent m_UserNotPresent;
        /// <summary>
        /// Shared by Setup, which gives it to the activator, and by the tests, which wait or loop
        /// for this many seconds.
        /// </summary>
        private float m_TimeLimit = 1f;

        [SetUp]
        public void Setup()
        {
            m_CameraActivator = new GameObject("CameraActivator").AddComponent<MovementBasedCameraActivator>();
            // Set before any Initialize call, so the PconVR test can check that Initialize raised
            // it above this value.
            m_CameraActivator.TimeLimit = m_TimeLimit;
            m_GizmoCam = new GameObject("GizmoCamera").AddComponent<Camera>();
            // The camera sits under the activator's transform, and the tests observe it only
            // through its enabled flag.
            m_GizmoCam.transform.SetParent(m_CameraActivator.transform);
            m_UserPresent = new GameObject().AddComponent<MockProviderUserPresent>();
            m_UserNotPresent = new GameObject().AddComponent<MockProviderNotPresent>();
        }

        [UnityTest]
        public IEnumerator Should_NotDeactivateGizmoCamera_WhenUserIsPresent()
        {
            m_CameraActivator.Initialize(m_UserPresent, ApplicationType.DeviceDependentVR);
            yield return new WaitForSeconds(m_TimeLimit);
            Assert.That(m_GizmoCam.enabled, Is.True);
        }

        [UnityTest]
        public IEnumerator Should_NotDeactivateGizmoCamera_WhenUserIsPresentAndTransformIsAlmostTheSame()
        {
            m_CameraActivator.Initialize(m_UserPresent, ApplicationType.DeviceDependentVR);

            m_CameraActivator.transform.position = new Vector3(12f, 4f, 5f);
            m_CameraActivator.transform.rotation = Quaternion.Euler(20f, 14f, 6f);
            var random = new System.Random();

            Stopwatch stopwatch = new Stopwatch();
            stopwatch.Start();
            // One frame passes before the first check, so the activator has updated once at the
            // starting pose.
            yield return null;
            Assert.That(m_GizmoCam.enabled, Is.True);

            // Elapsed.Seconds is the whole-second part of the elapsed time. With a limit of 1, the
            // loop runs while it reads 0 or 1, so it ends after about 2 seconds.
            while (stopwatch.Elapsed.Seconds <= m_TimeLimit)
            {
                // random.Next(1, 4) returns 1 to 3, so each axis moves 0.001 to 0.003 units from
                // its base per frame, and the rotation below moves 0.01 to 0.03 degrees.
                m_CameraActivator.transform.position = new Vector3(12f + (random.Next(1, 4) / 1000f), 4f + (random.Next(1, 4) / 1000f), 5f + (random.Next(1, 4) / 1000f));
                m_CameraActivator.transform.rotation = Quaternion.Euler(20f + (random.Next(1, 4) / 100f), 14f + (random.Next(1, 4) / 100f), 6f + (random.Next(1, 4) / 100f));
                yield return null;
            }

            stopwatch.Stop();

            yield return null;
            Assert.That(m_GizmoCam.enabled, Is.True);
        }

        [UnityTest]
        public IEnumerator Should_NotDeactivateGizmoCamera_WhenUserIsInteracting()
        {
            m_CameraActivator.Initialize(m_UserPresent, ApplicationType.DeviceDependentVR);
            var random = new System.Random();

            Stopwatch stopwatch = new Stopwatch();
            stopwatch.Start();
            Assert.That(m_GizmoCam.enabled, Is.True);

            while (stopwatch.Elapsed.Seconds <= m_TimeLimit)
            {
                // NextDouble returns values in [0, 1), so the position jumps within a unit cube
                // and each Euler angle stays under one degree.
                m_CameraActivator.transform.position = new Vector3((float)random.NextDouble(), (float)random.NextDouble(), (float)random.NextDouble());
                m_CameraActivator.transform.rotation = Quaternion.Euler(new Vector3((float)random.NextDouble(), (float)random.NextDouble(), (float)random.NextDouble()));
                yield return null;
            }

            stopwatch.Stop();
            Assert.That(m_GizmoCam.enabled, Is.True);
        }

        [UnityTest]
        public IEnumerator Should_ActivateGizmoCamera_WhenUserIsInteractingAgain()
        {
            m_CameraActivator.Initialize(m_UserNotPresent, ApplicationType.DeviceDependentVR);
            // Waiting 0.1 s past the limit ensures the not-present timeout has expired before the
            // camera is checked.
            yield return new WaitForSeconds(m_TimeLimit + 0.1f);
            Assert.That(m_GizmoCam.enabled, Is.False);

            // Initializing again with a present user should turn the camera back on within a
            // single frame.
            m_CameraActivator.Initialize(m_UserPresent, ApplicationType.DeviceDependentVR);
            yield return null;
            Assert.That(m_GizmoCam.enabled, Is.True);
        }

        [Test]
        public void Should_SetTimeToUnlimited_When_PconVR()
        {
            m_CameraActivator.Initialize(m_UserNotPresent, ApplicationType.PconVR);
            // Only checks that PconVR raises the limit above 1 second, not what value it is set
            // to.
            Assert.That(m_CameraActivator.TimeLimit, Is.GreaterThan(m_TimeLimit));
        }

        [TearDown]
        public void Cleanup()
        {
            // In play mode Object.Destroy takes effect after the current frame.
            UnityEngine.Object.Destroy(m_CameraActivator);
            UnityEngine.Object.Destroy(m_GizmoCam);
            UnityEngine.Object.Destroy(m_UserPresent);
            UnityEngine.Object.Destroy(m_UserNotPresent);
        }
    }


    /// <summary>
    /// Stub provider that always reports Present.
    /// </summary>
    public class MockProviderUserPresent : MonoBehaviour, IHMDActivityLevelProvider
    {
        public UserPresenceState GetHMDUserPresenceState()
        {
            return UserPresenceState.Present;
        }
    }

    /// <summary>
    /// Stub provider that always reports NotPresent.
    /// </summary>
    public class MockProviderNotPresent : MonoBehaviour, IHMDActivityLevelProvider
    {
        public UserPresenceState GetHMDUserPresenceState()
        {
            return UserPresenceState.NotPresent;
        }
    }
}
