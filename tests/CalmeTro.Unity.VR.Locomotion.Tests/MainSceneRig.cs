using System.Linq;
using CalmeTro.ViewR.Common.Devices;
using CalmeTro.ViewR.Data;
using CalmeTro.ViewR.Data.Hierarchy;
using CalmeTro.ViewR.Unity.Setup.Tests;
using CalmeTro.ViewR.Unity.UI.Immersive;
using NUnit.Framework;
using SteamVR;
using UnityEngine;
using UnityHost;
using ViewRMesh = CalmeTro.ViewR.Data.Geometry.Mesh;
using ViewRMaterial = CalmeTro.ViewR.Data.Geometry.Material;
using ViewRVector3 = CalmeTro.ViewR.Data.Geometry.Vector3;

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

        // Adds a grey upright rectangle of the model at depth y, from (x0, z0) to (x1, z1) (ViewR's axes:
        // y forward, z up), and waits until a ray from 1 m above the floor hits it.
        protected void AddPanel(string name, float x0, float x1, float y, float z0, float z1)
        {
            var mesh = new ViewRMesh
            {
                Vertices = new[] { new ViewRVector3(x0, y, z0), new ViewRVector3(x1, y, z0), new ViewRVector3(x1, y, z1), new ViewRVector3(x0, y, z1) }.ToList(),
                Triangles = new[] { new[] { 0u, 1u, 2u, 0u, 2u, 3u, 2u, 1u, 0u, 3u, 2u, 0u }.ToList() }.ToList(),
                Materials = new[] { new ViewRMaterial { Name = "Grey", Color = new CalmeTro.ViewR.Data.Geometry.Color(0.5f, 0.5f, 0.5f), Opacity = 1 } }.ToList()
            };
            var node = new Node { Name = name };
            node.Components.Add(new MeshComponent(mesh));
            Container.Resolve<IApplication>().GetActiveScene().AddNode(node);
            RunUntil(() => View(name) != null && Physics.Raycast(new Ray(new Vector3(0, 1, 0), Vector3.forward), out _, 10f));
        }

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
