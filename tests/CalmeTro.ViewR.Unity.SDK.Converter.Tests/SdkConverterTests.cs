/*
 * Tests that the scene's SDK-object handler swaps authored components under a model root for
 * runtime ones, and that the converted objects still behave as authored. Each test adds named
 * children to a fresh root with Authored and calls ReplaceSDKObjects with the root and a file
 * path. It then runs frames and finds the converted objects by their authored names. The path
 * matters in the info panel case, where a relative page source is resolved against the model's
 * folder. Press builds the click event that a converted button receives.
 */
using System.IO;
using CalmeTro.ViewR.Common.Devices;
using CalmeTro.ViewR.Pad;
using CalmeTro.ViewR.RuntimePad;
using CalmeTro.ViewR.Unity.Common.User;
using CalmeTro.ViewR.Unity.SDK.Interfaces;
using CalmeTro.ViewR.Unity.Setup.Tests;
using CalmeTro.ViewR.Unity.VR.VREvents;
using EmbeddedBrowser;
using NUnit.Framework;
using UnityEngine;
using UnityHost.Tests;

namespace CalmeTro.ViewR.Unity.SDK.Converter.Tests
{
    /// <summary>
    /// SDK objects of a model loaded into the example's main scene, replaced by the scene's
    /// ISDKObjectsHandler (073's ViewModelInstaller, from the scene's SdkObjectHandlerFactory).
    /// </summary>
    public class SdkConverterTests : MainSceneRig
    {
        /// <summary>
        /// Created fresh for each test in CreateModel; converted objects are looked up by name
        /// among its children, so names must be unique under it.
        /// </summary>
        private GameObject m_Root;
        private ISDKObjectsHandler m_Handler;

        [SetUp]
        public void CreateModel()
        {
            m_Handler = Container.Resolve<ISDKObjectsHandler>();
            m_Root = new GameObject("Imported model");
            m_Root.transform.SetParent(m_Scene.Scene.transform);
        }

        /// <summary>
        /// Creates a named child of the model root carrying a new T; the name is what later Find
        /// calls use, because the authored component itself is destroyed by conversion.
        /// </summary>
        private T Authored<T>(string name) where T : Component
        {
            var go = new GameObject(name);
            go.transform.SetParent(m_Root.transform);
            return go.AddComponent<T>();
        }

        /// <summary>
        /// Builds a click event whose target is the given object; the other arguments are fixed
        /// values.
        /// </summary>
        private static VRPointerEventData Press(GameObject target) =>
            new VRPointerEventData(null, target, Vector3.zero, Quaternion.identity, Vector3.forward, 1f, null, null);

        [Test]
        public void AnSdkButtonInALoadedSceneIsConvertedAndItsPressRunsItsAction()
        {
            // A plain child whose active flag is the observable effect of the button's action.
            var door = Authored<Transform>("Door").gameObject;
            var button = Authored<ViewRButton>("Open door");
            // The listener is added to the authored button before conversion, so the test checks
            // that conversion carries click actions over.
            button.pointerClicked.AddListener(() => door.SetActive(false));

            m_Handler.ReplaceSDKObjects(m_Root, "/models/house.fbx");
            Frames(1);

            // Unity's overloaded == reports a destroyed component as null; Destroy takes effect at
            // frame end, which is why a frame ran first.
            Assert.That(button == null, "the authoring component is gone");
            // Found by the authored name: the converted component sits on the same GameObject.
            var converted = m_Root.transform.Find("Open door").GetComponent<IVRPointerClickHandler>();
            Assert.That(converted, Is.InstanceOf<ViewRButtonInternal>());
            // Calls the handler directly instead of raycasting, with the converted object as
            // target.
            converted.OnClick(Press(((Component)converted).gameObject));
            Assert.That(door.activeSelf, Is.False);
        }

        [Test]
        public void AnInfoPanelBecomesARuntimePadThatLoadsItsPageBesideTheFile()
        {
            // A unique temp folder per run, holding a docs subfolder for the page.
            var folder = Path.Combine(Path.GetTempPath(), "sdk-tests-" + System.Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(folder, "docs"));
            File.WriteAllText(Path.Combine(folder, "docs", "manual.html"), "<html>Manual</html>");
            var panel = Authored<InfoPanel>("Manual");
            panel.transform.position = new Vector3(1, 2, 3);
            // A relative source, expected to resolve against the folder of the model path given to
            // ReplaceSDKObjects, giving folder/docs/manual.html.
            panel.Source = "docs/manual.html";
            panel.IsCloseable = false;
            panel.IsResizeable = false;

            // house.fbx is never written; the test relies only on its folder.
            m_Handler.ReplaceSDKObjects(m_Root, Path.Combine(folder, "house.fbx"));
            var pad = m_Root.transform.Find("Manual").GetComponent<SimpleRuntimePad>();
            var loaded = false;
            // Subscribed before frames run, so a load finishing within them is seen.
            pad.UrlLoaded += (s, e) => loaded = true;
            Frames(2);
            // Deleted only after the frames, so the page file exists while the pad loads it.
            Directory.Delete(folder, true);

            Assert.That(panel == null, "the authoring object is gone");
            Assert.That(pad.transform.position, Is.EqualTo(new Vector3(1, 2, 3)));
            Assert.That(loaded && pad.GetComponentInChildren<Browser>().Page == "<html>Manual</html>");
            // Passing true includes inactive children, so the close button is found even when
            // IsCloseable false deactivated it.
            Assert.That(pad.GetComponentInChildren<ClosePadButton>(true).gameObject.activeSelf, Is.False);
            var resize = pad.GetComponentInChildren<PadResizeButton>(true);
            // Fails if either the resize button is still active or resizing is still allowed.
            Assert.That(resize.gameObject.activeSelf || resize.IsResizingAllowed, Is.False);
        }

        [Test]
        public void StartCameraanimationInTheHandMenu_MovesTheHmdUsersRigSoItsHeadTakesTheAttachersPose()
        {
            var users = Container.Resolve<ViewRUsers>();
            // Offsets the HMD head 1.7 up inside its rig, so the rig itself cannot simply take the
            // attacher's pose for the head to land on it.
            m_Scene.UserHeads[0].transform.localPosition = new Vector3(0, 1.7f, 0);
            var attacher = Authored<CameraAttacher>("Fly-through camera");
            attacher.cameraToAttach = CameraAttacher.Camera.HMD;
            attacher.transform.position = new Vector3(5, 3, -2);
            attacher.transform.rotation = Quaternion.Euler(0, 90, 0);

            m_Handler.ReplaceSDKObjects(m_Root, "");
            Frames(1);
            Menu(Hand(DeviceIdentifier.RightHand), "StartAnimation");
            // The right hand's menu entry switches the second HMD controller into camera animation
            // mode.
            Assert.IsInstanceOf<CameraAnimationMode>(m_Scene.HmdControllers[1].ModeController.CurrentMode);
            // One more frame lets the mode move the rig before the head pose is read.
            Frames(1);

            var head = users.HmdUser.UserHead.transform;
            // Confirms the resolved HMD user's head is the transform that was offset.
            Assert.That(head, Is.SameAs(m_Scene.UserHeads[0].transform));
            // Small tolerances absorb float error from composing the rig offset with the rotation.
            Assert.That(Vector3.Distance(head.position, new Vector3(5, 3, -2)), Is.LessThan(1e-4f));
            Assert.That(Quaternion.Angle(head.rotation, Quaternion.Euler(0, 90, 0)), Is.LessThan(0.01f));
            // Only the HMD user's rig moves; the powerwall user left at the origin is the control.
            Assert.That(users.PowerwallUser.transform.position, Is.EqualTo(Vector3.zero), "the other user stays");
        }
    }
}
