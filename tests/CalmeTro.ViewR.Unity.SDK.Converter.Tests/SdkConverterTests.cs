using System;
using System.IO;
using CalmeTro.ViewR.Pad;
using CalmeTro.ViewR.RuntimePad;
using CalmeTro.ViewR.Unity.Common.User;
using CalmeTro.ViewR.Unity.SDK.Interfaces;
using CalmeTro.ViewR.Unity.VR.VREvents;
using NUnit.Framework;
using UnityEngine;

namespace CalmeTro.ViewR.Unity.SDK.Converter.Tests
{
    public class SdkConverterTests
    {
        private GameObject m_Root;
        private ISDKObjectsHandler m_Handler;
        private SdkObjectHandlerFactory m_Factory;

        [SetUp]
        public void SetUp()
        {
            // As 073's ViewModelInstaller binds it: the scene's factory makes the handler.
            m_Factory = new GameObject("SdkObjectHandlerFactory").AddComponent<SdkObjectHandlerFactory>();
            m_Factory.Powerwall = new GameObject("Powerwall").AddComponent<ViewRUser>();
            m_Factory.Hmd = new GameObject("Hmd").AddComponent<ViewRUser>();
            m_Handler = m_Factory.Make();
            m_Root = new GameObject("Imported model");
        }

        [TearDown]
        public void TearDown()
        {
            UnityEngine.Object.DestroyImmediate(m_Root);
            UnityEngine.Object.DestroyImmediate(m_Factory.Powerwall.gameObject);
            UnityEngine.Object.DestroyImmediate(m_Factory.Hmd.gameObject);
            UnityEngine.Object.DestroyImmediate(m_Factory.gameObject);
        }

        private T Authored<T>(string name) where T : Component
        {
            var go = new GameObject(name);
            go.transform.SetParent(m_Root.transform);
            return go.AddComponent<T>();
        }

        private static VRPointerEventData Press(GameObject target) =>
            new VRPointerEventData(null, target, Vector3.zero, Quaternion.identity, Vector3.forward, 1f, null, null);

        [Test]
        public void AnSdkButtonInALoadedSceneIsConvertedAndItsPressRunsItsAction()
        {
            var door = Authored<Transform>("Door").gameObject;
            var button = Authored<ViewRButton>("Open door");
            button.pointerClicked.AddListener(() => door.SetActive(false));

            m_Handler.ReplaceSDKObjects(m_Root, "/models/house.fbx");
            Engine.RunFrame(0.02f);

            Assert.That(button == null, "the authoring component is gone");
            var converted = m_Root.transform.Find("Open door").GetComponent<IVRPointerClickHandler>();
            Assert.That(converted, Is.InstanceOf<ViewRButtonInternal>());
            converted.OnClick(Press(((Component)converted).gameObject));
            Assert.That(door.activeSelf, Is.False);
        }

        [Test]
        public void AnInfoPanelBecomesARuntimePadShowingItsSourceBesideTheFile()
        {
            var prefab = Engine.CreatePrefab("SimpleRuntimePad");
            prefab.AddComponent<SimpleRuntimePad>();
            new GameObject("Browser", typeof(PageBrowser)).transform.SetParent(prefab.transform);
            new GameObject("Close", typeof(ClosePadButton)).transform.SetParent(prefab.transform);
            new GameObject("Resize", typeof(PadResizeButton)).transform.SetParent(prefab.transform);
            Resources.Add("Prefabs/SimpleRuntimePad", prefab);
            var panel = Authored<InfoPanel>("Manual");
            panel.transform.position = new Vector3(1, 2, 3);
            panel.Source = "docs/manual.html";
            panel.IsCloseable = false;
            panel.IsResizeable = false;

            m_Handler.ReplaceSDKObjects(m_Root, Path.Combine(Path.GetTempPath(), "models", "house.fbx"));
            Engine.RunFrame(0.02f);

            var pad = m_Root.transform.Find("Manual").GetComponent<SimpleRuntimePad>();
            Assert.That(pad, Is.Not.Null);
            Assert.That(panel == null, "the authoring object is gone");
            Assert.That(pad.transform.position, Is.EqualTo(new Vector3(1, 2, 3)));
            Assert.That(pad.GetComponentInChildren<PageBrowser>().Url, Is.EqualTo(Path.Combine(Path.GetTempPath(), "models", "docs/manual.html")));
            Assert.That(pad.GetComponentInChildren<ClosePadButton>(true).gameObject.activeSelf, Is.False);
            var resize = pad.GetComponentInChildren<PadResizeButton>(true);
            Assert.That(resize.gameObject.activeSelf || resize.IsResizingAllowed, Is.False);
            Assert.That(pad.GetComponent<SDKPadObject>(), Is.Not.Null);
        }

        [Test]
        public void ACameraAttacherMovesTheChosenUsersRigSoItsHeadTakesTheAttachersPose()
        {
            var hmd = m_Factory.Hmd;
            hmd.UserHead = new GameObject("Head");
            hmd.UserHead.transform.SetParent(hmd.transform);
            hmd.UserHead.transform.localPosition = new Vector3(0, 1.7f, 0);
            var attacher = Authored<CameraAttacher>("Fly-through camera");
            attacher.cameraToAttach = CameraAttacher.Camera.HMD;
            attacher.transform.position = new Vector3(5, 3, -2);
            attacher.transform.rotation = Quaternion.Euler(0, 90, 0);
            var started = false;
            attacher.startAnimation.AddListener(() => started = true);

            m_Handler.ReplaceSDKObjects(m_Root, "");
            Engine.RunFrame(0.02f);
            var animation = m_Root.transform.Find("Fly-through camera").GetComponent<CameraAnimation>();
            animation.StartAnimation();
            Engine.RunFrame(0.02f);

            Assert.That(started && CameraAnimationModeActivator.Available);
            Assert.That(Vector3.Distance(hmd.UserHead.transform.position, new Vector3(5, 3, -2)), Is.LessThan(1e-4f));
            Assert.That(Quaternion.Angle(hmd.UserHead.transform.rotation, Quaternion.Euler(0, 90, 0)), Is.LessThan(0.01f));
            Assert.That(m_Factory.Powerwall.transform.position, Is.EqualTo(Vector3.zero), "the other user stays");
        }

        /// <summary>The pad's embedded browser (an outside component of the pad prefab): keeps the page it was asked to load.</summary>
        private class PageBrowser : MonoBehaviour, IPadBrowserInterface
        {
            public string Url;
            public event EventHandler UrlLoaded;
            public void LoadUrl(string url)
            {
                Url = url;
                UrlLoaded?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}
