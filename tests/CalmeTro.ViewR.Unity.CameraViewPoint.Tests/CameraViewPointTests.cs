/*
 * Tests the camera viewpoint flow. CameraViewportHandler stores viewpoints, CameraMenuEntryAnchor
 * exposes a Next Camera menu entry, and that entry moves the user whose controller asked to each
 * viewpoint in turn. A Zenject container binds three ViewRUser objects by ID, a hand controller
 * under the HMD user, the anchor and the handler. MenuView drives the entry by finding the static
 * [UIEntry] method for a menu path and calling it with the menu as sender. Visibility is a static
 * flag, so it is checked across anchor disposal, a menu press and clearing. Choosing a viewpoint
 * by name moves the HMD and powerwall users.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using CalmeTro.ViewR.Common.Devices;
using CalmeTro.ViewR.Common.UI.Attributes;
using CalmeTro.ViewR.Data;
using CalmeTro.ViewR.Unity.Common.User;
using CalmeTro.ViewR.Unity.VR;
using NUnit.Framework;
using UnityEngine;
using Zenject;
using Vector3 = UnityEngine.Vector3;

namespace CalmeTro.ViewR.Unity.CameraViewPoint.Tests
{
    public class CameraViewPointTests
    {
        // The hand controller the device layer provides (no concrete one is in the project).
        private class HandController : ControllerModelBase
        {
            /// <summary>
            /// Raises the menu button's ValueChanged with true, as a press would. This is what
            /// makes the hidden entry visible again.
            /// </summary>
            public void PressMenu() => m_menuButton.ValueChanged?.Invoke(true);
            public override void HapticPulse(float duration, float frequency, float amplitutde) { }
            protected override void Update() { }
        }

        // The immersive menu's view: its buttons call [UIEntry] methods with the view as sender (074).
        private class MenuView : MonoBehaviour
        {
            /// <summary>
            /// Scans the type's static methods for a UIEntry whose path matches, then reads the
            /// static bool property named by pVisible. Returns false without invoking when that
            /// property is false; otherwise invokes the method with this view as its only argument
            /// and returns true. Only the first match is used, and ArgumentException is thrown if
            /// no method carries the path.
            /// </summary>
            public bool Click(System.Type type, string menuPath)
            {
                foreach (var method in type.GetMethods(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
                    foreach (var entry in method.GetCustomAttributes<UIEntry>().Where(e => e.MenuPath == menuPath))
                    {
                        if (!(bool)type.GetProperty(entry.pVisible).GetValue(null))
                            return false;
                        method.Invoke(null, new object[] { this });
                        return true;
                    }
                throw new System.ArgumentException(menuPath);
            }
        }

        private const string NextCamera = "Controller/Default Mode/Navigation/Next Camera";
        /// <summary>
        /// Every user root made by User, destroyed in TearDown.
        /// </summary>
        private readonly List<GameObject> m_Objects = new List<GameObject>();
        /// <summary>
        /// Kept so TearDown can dispose it; it stays null if the test fails before resolving it.
        /// </summary>
        private CameraMenuEntryAnchor m_Anchor;

        /// <summary>
        /// A user is a root object with a Head child that carries a Camera at the given local
        /// position. AssertHead measures this head.
        /// </summary>
        private ViewRUser User(string name, Vector3 headPosition)
        {
            var go = new GameObject(name);
            m_Objects.Add(go);
            var head = new GameObject("Head");
            head.transform.SetParent(go.transform, false);
            head.transform.localPosition = headPosition;
            head.AddComponent<Camera>();
            var user = go.AddComponent<ViewRUser>();
            user.UserHead = head;
            return user;
        }

        /// <summary>
        /// Builds a ViewR viewpoint whose up axis is +z.
        /// </summary>
        private static Viewport Viewpoint(string id, float x, float y, float z, float cx, float cy, float cz)
            => new Viewport { Identifier = id, Eye = new Data.Geometry.Vector3(x, y, z), Center = new Data.Geometry.Vector3(cx, cy, cz), Up = new Data.Geometry.Vector3(0, 0, 1) };

        /// <summary>
        /// Compares the head's world position and forward vector within 1e-3 and prints the actual
        /// vector on failure.
        /// </summary>
        private static void AssertHead(ViewRUser user, Vector3 position, Vector3 forward)
        {
            Transform head = user.UserHead.transform;
            Assert.That(Vector3.Distance(head.position, position), Is.LessThan(1e-3f), head.position.ToString());
            Assert.That(Vector3.Distance(head.forward, forward), Is.LessThan(1e-3f), head.forward.ToString());
        }

        [TearDown]
        public void TearDown()
        {
            m_Anchor?.Dispose();
            foreach (var go in m_Objects)
                Object.DestroyImmediate(go);
            m_Objects.Clear();
        }

        [Test]
        public void NextCameraTakesTheAskingUserToEachViewpointInTurn()
        {
            // As ViewRUsersInstallerBuilder and ServicesInstaller bind them.
            var container = new DiContainer();
            ViewRUser hmd = User("HMDUser", new Vector3(0.3f, 1.6f, 0.2f));
            ViewRUser viewport = User("ViewPortUser", Vector3.zero);
            ViewRUser powerwall = User("PowerwallUser", new Vector3(0f, 1.7f, -2f));
            container.Bind<ViewRUser>().WithId("HMDUser").FromInstance(hmd);
            container.Bind<ViewRUser>().WithId("ViewPortUser").FromInstance(viewport);
            container.Bind<ViewRUser>().WithId("PowerwallUser").FromInstance(powerwall);
            container.Bind<ViewRUsers>().AsSingle().NonLazy();
            var hand = new GameObject("Controller (right)");
            hand.transform.SetParent(hmd.transform, false);
            var controller = hand.AddComponent<HandController>();
            container.Bind<IController>().FromInstance(controller);
            container.Bind<ICameraMenuEntryAnchor>().To<CameraMenuEntryAnchor>().AsSingle();
            container.Bind<ICameraViewportHandler>().To<CameraViewportHandler>().AsSingle();
            var handler = container.Resolve<ICameraViewportHandler>();
            m_Anchor = (CameraMenuEntryAnchor)container.Resolve<ICameraMenuEntryAnchor>();
            var menu = new GameObject("Menu").AddComponent<MenuView>();
            // The menu hangs under the hand, which hangs under the HMD user, so the sender passed
            // to the entry leads back to the HMD user.
            menu.transform.SetParent(hand.transform, false);

            // Without viewpoints the menu entry is hidden.
            Assert.IsFalse(menu.Click(typeof(CameraMenuEntryAnchor), NextCamera));

            // ViewR's axes (z up) become Unity's (y up); only the heading of a viewpoint is taken.
            handler.AddViewport(Viewpoint("Front", 2f, 4f, 1.5f, 2f, 10f, 0f));
            // Side looks from (5, 0, 1.7) toward (0, 0, 1.7). Swapping y and z gives a head at (5,
            // 1.7, 0) facing -x, which is Vector3.left.
            handler.AddViewport(Viewpoint("Side", 5f, 0f, 1.7f, 0f, 0f, 1.7f));
            // Another anchor going away hides the entry; opening the controller menu shows it again.
            new CameraMenuEntryAnchor().Dispose();
            // ActivateNextCamera is static, so disposing any anchor clears the flag the bound
            // anchor also reads.
            Assert.IsFalse(CameraMenuEntryAnchor.ActivateNextCamera);
            controller.PressMenu();
            Assert.IsTrue(menu.Click(typeof(CameraMenuEntryAnchor), NextCamera));
            // Front's eye (2, 4, 1.5) becomes (2, 1.5, 4). Its view direction (0, 6, -1.5) slopes
            // down, but only the heading is kept, so forward is +z.
            AssertHead(hmd, new Vector3(2f, 1.5f, 4f), Vector3.forward);
            Assert.That(handler.CurrentViewport.Identifier, Is.EqualTo("Front"));
            menu.Click(typeof(CameraMenuEntryAnchor), NextCamera);
            AssertHead(hmd, new Vector3(5f, 1.7f, 0f), Vector3.left);
            menu.Click(typeof(CameraMenuEntryAnchor), NextCamera);
            // With two viewpoints, the third click wraps back to Front.
            AssertHead(hmd, new Vector3(2f, 1.5f, 4f), Vector3.forward);
            // The powerwall user's root stays at the origin while the HMD user is moved.
            Assert.That(powerwall.transform.position, Is.EqualTo(Vector3.zero), "only the asking user moves");

            // A viewpoint chosen by name (the remote service) takes the HMD and the powerwall user.
            handler.ActivateViewport("Side");
            // Choosing by name moves both the HMD and powerwall heads to Side. The viewport user's
            // root stays at the origin.
            AssertHead(hmd, new Vector3(5f, 1.7f, 0f), Vector3.left);
            AssertHead(powerwall, new Vector3(5f, 1.7f, 0f), Vector3.left);
            Assert.That(viewport.transform.position, Is.EqualTo(Vector3.zero));

            handler.ClearViewports();
            Assert.IsNull(handler.CurrentViewport);
            // Clearing the viewpoints leaves no current viewport and hides the menu entry again.
            Assert.IsFalse(CameraMenuEntryAnchor.ActivateNextCamera);
        }
    }
}
