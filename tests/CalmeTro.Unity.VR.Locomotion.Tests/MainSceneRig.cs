using System.Linq;
using CalmeTro.ViewR.Common.Devices;
using CalmeTro.ViewR.Unity.Setup.Tests;
using CalmeTro.ViewR.Unity.UI.Immersive;
using NUnit.Framework;
using SteamVR;
using UnityEngine;
using UnityHost;

namespace UnityHost.Tests
{
    /// <summary>
    /// The HMD user's hand controllers of the main scene (MainSceneFixture) worked as a user does:
    /// SteamVR's controllers report the presses, and a menu entry is chosen by touching its segment
    /// of the ring on the trackpad and pulling the trigger.
    /// </summary>
    public abstract class MainSceneRig : MainSceneFixture
    {
        protected SteamVRController Hand(DeviceIdentifier device) => m_Scene.HmdControllers[(int)device].GetComponent<SteamVRController>();

        protected static void Press(SteamVRController hand, ControllerInputIdentifier button)
        {
            hand.SetButton(button, true);
            hand.SetButton(button, false);
        }

        // Opens the hand's menu unless it is open, and clicks the entry of that name.
        protected static void Menu(SteamVRController hand, string entry)
        {
            Frames(1);
            var menu = hand.GetComponentInChildren<ImmersiveMenuView>(true);
            if (!menu.gameObject.activeSelf) Press(hand, ControllerInputIdentifier.MenuButton);
            Frames(1);   // the buttons of the menu's last path go at the frame's end
            var button = menu.Content.GetComponentsInChildren<ImmersiveMenuViewButton>().Single(b => b.Entry.Element.Name == entry);
            float angle = (button.MinAngle + button.MaxAngle) / 2f * Mathf.Deg2Rad;
            hand.SetAxis(ControllerInputIdentifier.TouchPad, new Vector2(-Mathf.Sin(angle), Mathf.Cos(angle)));
            Press(hand, ControllerInputIdentifier.TriggerButton);
        }
    }
}
