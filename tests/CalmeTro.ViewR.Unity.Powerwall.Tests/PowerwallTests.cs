using System.IO;
using System.Linq;
using CalmeTro.AdvancedScreenToolkit;
using CalmeTro.ViewR.Common.Devices;
using CalmeTro.ViewR.Unity.Common.User;
using CalmeTro.ViewR.Unity.Setup.Tests;
using CalmeTro.ViewR.Unity.VR;
using CalmeTro.ViewR.Unity.VR.Mode;
using NUnit.Framework;
using UnityEngine;

namespace CalmeTro.ViewR.Unity.Powerwall.Tests
{
    public class PowerwallTests : MainSceneFixture
    {
        // The powerwall controller's trigger, as SteamVR reports it to the controller model.
        private static void Trigger(ControllerPresenter hand, bool down) =>
            hand.GetComponent<SteamVR.SteamVRController>().SetButton(ControllerInputIdentifier.TriggerClick, down);

        // Clip-space position of a world point, divided by w.
        private static Vector2 Project(Matrix4x4 m, Vector3 p)
        {
            float w = m[3, 0] * p.x + m[3, 1] * p.y + m[3, 2] * p.z + m[3, 3];
            return new Vector2((m[0, 0] * p.x + m[0, 1] * p.y + m[0, 2] * p.z + m[0, 3]) / w,
                               (m[1, 0] * p.x + m[1, 1] * p.y + m[1, 2] * p.z + m[1, 3]) / w);
        }

        private static void AssertCornersFillTheView(Camera camera, Vector3 eye)
        {
            Assert.That(Vector3.Distance(camera.transform.position, eye), Is.LessThan(1e-4f), camera.transform.position.ToString());
            // The measured 4 x 2 wall at z = 3.
            foreach (var corner in new[] { new Vector2(-1, -1), new Vector2(1, -1), new Vector2(-1, 1), new Vector2(1, 1) })
            {
                Vector2 ndc = Project(camera.projectionMatrix * camera.worldToCameraMatrix, new Vector3(corner.x * 2f, 1f + corner.y, 3f));
                Assert.That((ndc - corner).magnitude, Is.LessThan(1e-3f), corner.ToString());
            }
        }

        [Test]
        public void CalibrationWithThreeTriggerPresses_PutsTheMeasuredScreenIntoTheOffAxisProjectionFromTheEye_AndSetsTheOrigin()
        {
            // The powerwall user's rig in the main scene, with the HMD user's left controller.
            var rig = m_Scene.Powerwall.gameObject;
            var hand = rig.GetComponent<ControllerHandler>().Controller;
            var user = Container.ResolveId<ViewRUser>("PowerwallUser");
            Assert.AreSame(user, rig.GetComponentInParent<ViewRUser>());
            var layout = Container.Resolve<IAdvancedLayoutHandler>();
            var powerwall = Container.Resolve<IPowerwallView>();

            // The settings the powerwall service sets: mono 2-D, eye height 1.7, 2.5 before the wall.
            layout.AdvancedScreenMode = AdvancedScreenMode.AdvancedMono2D;
            layout.ViewHeight = 1.7f;
            layout.ViewDistance = 2.5f;
            Engine.RunFrame(0.02f);

            // Nothing saved yet: the control port's StartPowerwall starts calibration.
            powerwall.LoadOrCalibrateViewport();
            Assert.IsTrue(powerwall.PlacementActive);
            Assert.IsInstanceOf<PowerwallCalibrationMode>(hand.ModeController.CurrentMode);

            // The controller is held to the wall's top-left, bottom-left and bottom-right corners.
            foreach (var corner in new[] { new Vector3(-2f, 2f, 3f), new Vector3(-2f, 0f, 3f), new Vector3(2f, 0f, 3f) })
            {
                hand.transform.localPosition = corner;
                Trigger(hand, true);
                Trigger(hand, false);
            }
            Assert.IsFalse(powerwall.PlacementActive);
            Assert.IsInstanceOf<DefaultMode>(hand.ModeController.CurrentMode);
            Assert.IsNotNull(user.UserHead.GetComponent<AdvancedScreen>(), "the screen stands in for the user's head");
            Assert.AreSame(rig.transform, rig.GetComponent<OriginWriter>().Origin, "the scene origin taken from the powerwall frame");
            Assert.IsTrue(File.Exists(Path.Combine(Application.persistentDataPath, "Config", "AdvancedLayout")));

            Engine.RunFrame(0.02f);
            Engine.RunFrame(0.02f);
            var cameras = rig.GetComponentsInChildren<AdvancedCamera>(true).OrderBy(c => c.CameraArrayOffset).ToArray();
            Camera eye = cameras[0].GetComponent<Camera>();
            Assert.IsTrue(eye.enabled && !cameras[1].GetComponent<Camera>().enabled, "mono: one camera");
            AssertCornersFillTheView(eye, new Vector3(0f, 1.7f, 0.5f));
            Camera gizmoCamera = eye.transform.Find("GizmoCamera").GetComponent<Camera>();
            Assert.That(gizmoCamera.projectionMatrix, Is.EqualTo(eye.projectionMatrix));

            // A new eye height: the projection follows from the new eye.
            layout.ViewHeight = 1.2f;
            Engine.RunFrame(0.02f);
            AssertCornersFillTheView(eye, new Vector3(0f, 1.2f, 0.5f));
            // The service's MONO mode (Static) shows one camera as well.
            layout.AdvancedScreenMode = AdvancedScreenMode.Static;
            Assert.IsTrue(eye.enabled && !cameras[1].GetComponent<Camera>().enabled);

            // The saved layout loads back.
            var loaded = new AdvancedLayoutHandler();
            Assert.That(loaded.AdvancedLayoutModel.AdvancedScreenModel.Center, Is.EqualTo(new Vector3(0f, 1f, 3f)));
            Assert.That(loaded.AdvancedScreenMode, Is.EqualTo(AdvancedScreenMode.Mono));
            // A new calibration of the loaded layout keeps the saved eye height.
            float savedViewHeight = loaded.ViewHeight;
            loaded.SetCameraHeight(new Vector3(0f, 1f, 3f));
            Assert.That(loaded.ViewHeight, Is.EqualTo(savedViewHeight).Within(1e-5f));
        }
    }
}
