/*
 * Checks the adapters between the engine-neutral interfaces and Unity. InputAdapter maps
 * InputGesture key codes to Unity key state, and PositionTransformatorAdapter exposes a Unity
 * transform in the viewer's axes. The expectations show the axis mapping: viewer x (forward) is
 * Unity z, viewer y (left) is Unity minus x, and viewer z (up) is Unity y.
 */
using CalmeTro.BaseEngine.Interfaces;
using NUnit.Framework;
using UnityEngine;
using ViewRVector3 = CalmeTro.ViewR.Data.Geometry.Vector3;

namespace CalmeTro.Unity.BaseEngine.Adapters.Tests
{
    public class AdapterTests
    {
        [Test]
        public void InputGestureKeysReachUnityKeys()
        {
            IInput input = new InputAdapter();
            Input.SetKey(KeyCode.S, true);
            Input.SetKey(KeyCode.LeftControl, true);
            // The finally block releases the keys even when an assertion fails, so no later test
            // starts with them held.
            try
            {
                Assert.IsTrue(input.GetKeyDown(InputGesture.KeyCode.S));
                Assert.IsTrue(input.GetKey(InputGesture.KeyCode.LeftControl));
                Assert.IsFalse(input.GetKey(InputGesture.KeyCode.D));
                // After one frame, S is still held but no longer counts as pressed this frame.
                Engine.RunFrame(0.02f);
                Assert.IsFalse(input.GetKeyDown(InputGesture.KeyCode.S), "held, not pressed again");
            }
            finally
            {
                Input.SetKey(KeyCode.S, false);
                Input.SetKey(KeyCode.LeftControl, false);
            }
        }

        [Test]
        public void ViewerAxesMapToUnityAxes()
        {
            var go = new GameObject("Camera");
            IPositionTransformator adapter = new PositionTransformatorAdapter(go.transform);
            go.transform.position = new UnityEngine.Vector3(-2f, 3f, 1f);

            // Trace: Unity (-2, 3, 1) gives viewer x = Unity z = 1, viewer y = -(Unity x) = 2, and
            // viewer z = Unity y = 3.
            AssertVector(new ViewRVector3(1f, 2f, 3f), adapter.Position);
            AssertVector(new ViewRVector3(0f, 0f, 1f), adapter.Up);
            AssertVector(new ViewRVector3(0f, 1f, 0f), adapter.Left);

            // forward 1, left 2, up 3 in the viewer's axes
            adapter.Translate(1f, 2f, 3f);
            AssertVector(new ViewRVector3(2f, 4f, 6f), adapter.Position);

            // A positive quarter turn about the viewer's z (up) axis turns x (forward) to y (left).
            go.transform.position = new UnityEngine.Vector3(0f, 0f, 1f);
            adapter.RotateAroundPointByWorldZAxis(90f, new ViewRVector3(0f, 0f, 0f));
            AssertVector(new ViewRVector3(0f, 1f, 0f), adapter.Position);
            Object.DestroyImmediate(go);
        }

        private static void AssertVector(ViewRVector3 expected, ViewRVector3 actual)
        {
            // The tolerance absorbs float rounding from the rotation.
            Assert.AreEqual(expected.x, actual.x, 1e-4f, "x");
            Assert.AreEqual(expected.y, actual.y, 1e-4f, "y");
            Assert.AreEqual(expected.z, actual.z, 1e-4f, "z");
        }
    }
}
