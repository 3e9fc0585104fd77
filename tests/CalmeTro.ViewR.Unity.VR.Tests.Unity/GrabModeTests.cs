using System.Linq;
using CalmeTro.ViewR.Common.Devices;
using CalmeTro.ViewR.Unity.VR.Mode;
using NUnit.Framework;
using UnityEngine;
using UnityHost.Tests;

namespace CalmeTro.ViewR.Unity.VR.Tests.Unity
{
    /// <summary>The grab mode in the main scene, with the HMD user's right controller.</summary>
    public class GrabModeTests : MainSceneRig
    {
        [Test]
        public void GrabModeFromTheMenu_TheTriggerDragsAPartWithTheHand_AndWorkModeEndsIt()
        {
            // A plate of the model 1 m ahead, 0.2 m wide and high, 1 m above the floor.
            AddPanel("Plate", -0.1f, 0.1f, 1, 0.9f, 1.1f);
            var part = View("Plate").transform;

            var hand = Hand(DeviceIdentifier.RightHand);
            Menu(hand, "Interaction Selection");
            Menu(hand, "Grab Mode");
            Press(hand, ControllerInputIdentifier.MenuButton);
            Assert.That(m_Scene.HmdControllers.Select(c => c.ModeController.CurrentMode), Has.All.InstanceOf<GrabMode>());

            // The hand 5 cm before the plate: the trigger grabs it, the hand moves 0.3 m up and 0.2 m right.
            hand.transform.localPosition = new Vector3(0, 1, 0.95f);
            Frames(1);
            hand.SetButton(ControllerInputIdentifier.TriggerClick, true);
            Frames(1);
            hand.transform.localPosition += new Vector3(0.2f, 0.3f, 0);
            Frames(1);
            Assert.That(Vector3.Distance(part.position, new Vector3(0.2f, 0.3f, 0)), Is.LessThan(1e-4f), "the part follows the hand");
            hand.SetButton(ControllerInputIdentifier.TriggerClick, false);
            hand.transform.localPosition = Vector3.zero;
            Frames(1);
            Assert.That(Vector3.Distance(part.position, new Vector3(0.2f, 0.3f, 0)), Is.LessThan(1e-4f), "released, the part stays");

            Menu(hand, "Interaction Selection");
            Menu(hand, "Work Mode");
            Assert.That(m_Scene.HmdControllers.Select(c => c.ModeController.CurrentMode), Has.All.InstanceOf<DefaultMode>());
        }
    }
}
