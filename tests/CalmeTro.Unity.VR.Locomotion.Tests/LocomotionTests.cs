using CalmeTro.Unity.VR.Locomotion.Methods;
using CalmeTro.Unity.VR.Locomotion.Visualization;
using NUnit.Framework;
using UnityEngine;

namespace CalmeTro.Unity.VR.Locomotion.Tests
{
    public class LocomotionTests
    {
        private class FastHoverState : HoverState
        {
            public FastHoverState() : base(null, false) { }
        }

        private GameObject m_Frame;
        private Transform m_Controller;
        private LocomotionController m_Locomotion;

        // A play space (the frame) holding the head and the controller that carries the locomotion.
        private void CreateRig()
        {
            m_Frame = new GameObject("Frame");
            var head = new GameObject("Head").transform;
            head.SetParent(m_Frame.transform);
            head.localPosition = new Vector3(0f, 1.6f, 0f);
            m_Controller = new GameObject("Controller").transform;
            m_Controller.SetParent(m_Frame.transform);
            m_Controller.localPosition = new Vector3(0f, 1f, 0f);
            m_Locomotion = m_Controller.gameObject.AddComponent<LocomotionController>();
            m_Locomotion.Frame = m_Frame.transform;
            m_Locomotion.UserHead = head;
        }

        [TearDown]
        public void TearDown()
        {
            Object.DestroyImmediate(m_Frame);
        }

        [Test]
        public void HoverMovesTheFrameAndEveryMethodGoesThroughDefault()
        {
            CreateRig();
            m_Locomotion.AddLocomotionState(new HoverState(null, false));
            m_Locomotion.AddLocomotionState(new FastHoverState());
            Engine.RunFrame(0.01f);   // Start: default state, pending states wired

            Assert.IsTrue(m_Locomotion.TryActivateLocomotion<HoverState>());
            Assert.IsTrue(m_Locomotion.LocomotionActive);
            Assert.IsFalse(m_Locomotion.TryActivateLocomotion<FastHoverState>(), "no transition between two methods");

            m_Controller.localPosition += new Vector3(0f, 0f, 0.1f);
            Engine.RunFrame(0.01f);
            // offset 0.1 as speed and direction, speed 100 * deltaTime = 1: 0.1 * 0.1 forward
            Assert.AreEqual(0.01f, m_Frame.transform.position.z, 1e-5f);
            Assert.AreEqual(0f, m_Frame.transform.position.y, 1e-5f);

            Assert.IsTrue(m_Locomotion.TryDeactivateLocomotion());
            Assert.IsFalse(m_Locomotion.LocomotionActive);
            m_Locomotion.LocomotionAllowed = false;
            Assert.IsFalse(m_Locomotion.TryActivateLocomotion<FastHoverState>());
        }

        [Test]
        public void TeleportMovesTheFrameToTheAimedFloorOnRelease()
        {
            var marker = Engine.CreatePrefab("TeleportLocation");
            var ring = new GameObject("InnerRing");
            ring.transform.SetParent(marker.transform);
            ring.AddComponent<SpriteRenderer>();
            Resources.Add("Prefabs/TeleportLocation", marker);
            var floor = GameObject.CreatePrimitive(PrimitiveType.Cube);
            floor.transform.localScale = new Vector3(40f, 1f, 40f);
            floor.transform.position = new Vector3(0f, -0.5f, 0f);
            try
            {
                CreateRig();
                var line = new CurvedLine(m_Controller, 5f);
                m_Locomotion.AddLocomotionState(new TeleportationState(line));
                Engine.RunFrame(0.01f);
                // aim forward and 45 degrees up
                m_Controller.localRotation = Quaternion.Euler(-45f, 0f, 0f);

                Assert.IsTrue(m_Locomotion.TryActivateLocomotion<TeleportationState>());
                Engine.RunFrame(0.01f);
                Assert.IsTrue(line.Visible);
                Assert.IsTrue(m_Locomotion.TryDeactivateLocomotion());

                // The arc from 1 m height at 5 m/s lands about 3.2 m ahead; the head keeps its offset.
                Vector3 landed = m_Frame.transform.position;
                Assert.AreEqual(0f, landed.y, 1e-3f);
                Assert.AreEqual(0f, landed.x, 1e-3f);
                Assert.That(landed.z, Is.InRange(3.0f, 3.4f));
                Assert.IsFalse(line.Visible);
            }
            finally
            {
                Object.DestroyImmediate(floor);
            }
        }
    }
}
