/*
 * Drives locomotion for the main scene's HMD user through the right hand's SteamVR controller,
 * using MainSceneRig's helpers to set poses, buttons and menu choices and to step frames. The
 * first test aims the hand and holds the trackpad to place the teleport marker, then releases it
 * and checks that the user's head is above the marker. The second test chooses Hover in the hand
 * menu and checks three things: the hand's offset moves the user, teleportation cannot start while
 * hover runs, and releasing the trackpad ends hover even when locomotion has been disallowed.
 */
using CalmeTro.Unity.VR.Locomotion.Methods;
using CalmeTro.ViewR.Common.Devices;
using NUnit.Framework;
using UnityEngine;
using UnityHost.Tests;

namespace CalmeTro.Unity.VR.Locomotion.Tests
{
    /// <summary>The HMD user's locomotion in the main scene, through the right hand controller.</summary>
    public class LocomotionTests : MainSceneRig
    {
        [Test]
        public void TrackpadPress_TeleportsTheHmdUserToTheMarker()
        {
            var user = m_Scene.UserParents[0].transform;
            var hand = Hand(DeviceIdentifier.RightHand);
            // 1 m above the floor, aimed forward and 45 degrees up; the head stands 0.3 m to the side.
            hand.transform.localPosition = new Vector3(0f, 1f, 0f);
            // A negative rotation about x pitches the hand's forward direction upward.
            hand.transform.localRotation = Quaternion.Euler(-45f, 0f, 0f);
            // The head is offset sideways from the user's origin, so the teleport must place the
            // head, not the origin, above the marker.
            m_Scene.UserHeads[0].transform.localPosition = new Vector3(0.3f, 1.6f, 0f);

            // Holding the trackpad shows the marker; the teleport happens on release.
            hand.SetButton(ControllerInputIdentifier.TrackpadClick, true);
            Frames(1);
            var marker = hand.transform.Find("TeleportLocation");
            Assert.That(marker.gameObject.activeSelf, "the marker shows where the arc meets the floor");
            Vector3 target = marker.position;
            Assert.That(target.z, Is.InRange(10.9f, 11.3f), "the arc from 1 m at the presenter's 10 m/s lands about 11.1 m ahead");
            hand.SetButton(ControllerInputIdentifier.TrackpadClick, false);

            // Only the horizontal position is compared; the head keeps its 1.6 m height.
            Assert.That(Vector3.Distance(m_Scene.UserHeads[0].transform.position, new Vector3(target.x, 1.6f, target.z)), Is.LessThan(0.01f),
                "the user stands with the head above the marker");
            // Teleporting keeps the user on the floor.
            Assert.That(user.position.y, Is.EqualTo(0f).Within(1e-3f));
            // After the release, the marker is hidden again.
            Assert.IsFalse(marker.gameObject.activeSelf);
        }

        [Test]
        public void HoverChosenInTheMenu_MovesTheUserWithTheHand_AndNoOtherMethodStartsMeanwhile()
        {
            var hand = Hand(DeviceIdentifier.RightHand);
            // The locomotion controller is read from the same scene controller that Hand returns
            // for RightHand in the first test.
            var locomotion = (LocomotionController)m_Scene.HmdControllers[1].LocomotionController;
            Menu(hand, "Navigation Selection");
            Menu(hand, "Hover");
            Press(hand, ControllerInputIdentifier.MenuButton);

            hand.SetButton(ControllerInputIdentifier.TrackpadClick, true);
            // While hover is running, an attempt to start teleportation returns false.
            Assert.IsFalse(locomotion.TryActivateLocomotion<TeleportationState>(), "no transition between two methods");
            hand.transform.localPosition += new Vector3(0f, 0f, 0.1f);
            Frames(1);
            // offset 0.1 as speed and direction, speed 100 * deltaTime = 2: 0.1 * 0.2 forward
            Assert.AreEqual(0.02f, m_Scene.UserParents[0].transform.position.z, 1e-4f);
            // Locomotion is barred meanwhile: the release still ends the running hover.
            locomotion.LocomotionAllowed = false;
            hand.SetButton(ControllerInputIdentifier.TrackpadClick, false);
            // Releasing the trackpad ends hover even though LocomotionAllowed was set to false
            // after it started.
            Assert.IsFalse(locomotion.LocomotionActive);
        }
    }
}
