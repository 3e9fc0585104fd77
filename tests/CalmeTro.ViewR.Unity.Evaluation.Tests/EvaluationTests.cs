using System.Linq;
using CalmeTro.ViewR.Common.Devices;
using CalmeTro.ViewR.Unity.VR.Mode;
using NUnit.Framework;
using SteamVR;
using UnityEngine;
using UnityHost.Tests;

namespace CalmeTro.ViewR.Unity.Evaluation.Tests
{
    /// <summary>The evaluation mode's measurement in the main scene, with the HMD user's right controller.</summary>
    public class EvaluationTests : MainSceneRig
    {
        [Test]
        public void MeasurementBetweenTwoPointedPoints_ItsLabelShowsTheDistanceInMillimetres()
        {
            // A wall of the model 2 m ahead, 4 m wide and 3 m high.
            AddPanel("Wall", -2, 2, 2, 0, 3);

            var hand = Hand(DeviceIdentifier.RightHand);
            hand.transform.localPosition = new Vector3(0, 1, 0);
            Menu(hand, "Evaluation Mode");
            Assert.IsInstanceOf<EvaluateMode>(m_Scene.HmdControllers[1].ModeController.CurrentMode);
            Menu(hand, "Measurement");
            Press(hand, ControllerInputIdentifier.MenuButton);

            // Pointing past the wall takes no point; then one point at its foot, one 1 m up and 1 m right.
            PointAndPull(hand, new Vector3(0, 5, 0));
            Assert.That(Object.FindObjectsOfType<MeasurementSegmentUI>(), Is.Empty);
            PointAndPull(hand, new Vector3(0, 1, 2));
            PointAndPull(hand, new Vector3(1, 2, 2));

            var label = Object.FindObjectsOfType<MeasurementSegmentUI>().Single();
            Assert.That(label.GetAbsoluteValueText(), Is.EqualTo("1414.2 mm"));
            Assert.That(label.GetDeltaValueTexts(), Is.EqualTo(new[] { "X: 1000.0 mm", "Y: 0.0 mm", "Z: 1000.0 mm" }), "ViewR's axes, z up");
            Press(hand, ControllerInputIdentifier.GripButton);
            Frames(1);
            Assert.That(Object.FindObjectsOfType<MeasurementSegmentUI>(), Is.Empty, "the grip takes the last measurement away");
        }

        private static void PointAndPull(SteamVRController hand, Vector3 target)
        {
            hand.transform.LookAt(target);
            Frames(1);
            Press(hand, ControllerInputIdentifier.TriggerButton);
        }
    }
}
