using System;
using System.IO;
using System.Linq;
using System.Reflection;
using CalmeTro.ViewR.Content.Tests;
using CalmeTro.ViewR.IO.Recorder.Sensor;
using CalmeTro.ViewR.Review.Draw;
using CalmeTro.ViewR.Unity.Setup;
using CalmeTro.ViewR.Unity.View.Components;
using CalmeTro.ViewR.Unity.VR;
using CalmeTro.ViewR.Unity.VR.HmdConfiguration;
using CalmeTro.ViewR.ViewModel;
using NUnit.Framework;
using UnityEngine;
using Zenject;

namespace CalmeTro.ViewR.Review.Tests
{
    public class ReviewTests
    {
        // The hand controller the device layer provides (no concrete one is in the project).
        private class HandController : ControllerModelBase
        {
            public void Trigger(float value) => m_triggerAxis.ValueChanged?.Invoke(value);
            public override void HapticPulse(float duration, float frequency, float amplitutde) { }
            protected override void Update() { }
        }

        private ContentScene m_Scene;
        private string m_Dir;
        private GameObject m_Rig;
        private HandController m_Hand;
        private DrawingView m_DrawingView;

        private static void Serialized(object component, string field, object value) =>
            component.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(component, value);

        private static ImageSensor Sensor(GameObject rig, string name)
        {
            var sensor = new GameObject(name).AddComponent<ImageSensor>();
            sensor.transform.SetParent(rig.transform);
            sensor.CaptureCamera = sensor.gameObject.AddComponent<Camera>();
            sensor.TargetTransform = rig.transform;
            return sensor;
        }

        [SetUp]
        public void SetUp()
        {
            m_Dir = Path.Combine(Path.GetTempPath(), "review-tests-" + Guid.NewGuid().ToString("N"));
            UnityEngine.Application.streamingAssetsPath = m_Dir;
            m_Rig = new GameObject("HMD rig");
            var hmd = Sensor(m_Rig, "HMD sensor");
            var viewport = Sensor(m_Rig, "Viewport sensor");
            var powerwall = Sensor(m_Rig, "Powerwall sensor");
            // The main scene's ReviewInstaller and DrawingInstaller; HmdConfig as MainInstaller reads it for the headset.
            m_Scene = new ContentScene(scene =>
            {
                scene.Container.Bind<HmdConfig>().FromInstance(new HmdConfig { RayOffsetTranslation = new Vector3(0, -0.01f, 0.05f), RayOffsetRotation = Quaternion.Euler(30, 0, 0) });
                scene.Install<ReviewInstaller>(installer =>
                {
                    Serialized(installer, "m_ImageSensorHMD", hmd);
                    Serialized(installer, "m_ImageSensorViewport", viewport);
                    Serialized(installer, "m_ImageSensorPowerwall", powerwall);
                });
                scene.Install<DrawingInstaller>();
            });

            // The right controller with the drawing sphere, as the scene holds it.
            var controller = new GameObject("Controller (right)");
            controller.transform.SetParent(m_Rig.transform);
            m_Hand = controller.AddComponent<HandController>();
            controller.AddComponent<MockControllerPresenter>().Controller = m_Hand;
            var rayOffset = new GameObject("RayOffset");
            rayOffset.transform.SetParent(controller.transform, false);
            var drawing = new GameObject("Drawing");
            drawing.SetActive(false);
            drawing.transform.SetParent(rayOffset.transform, false);
            m_DrawingView = drawing.AddComponent<DrawingView>();
            m_DrawingView.temp = new GameObject("Temp");
            m_DrawingView.temp.transform.SetParent(m_Rig.transform);
            m_DrawingView.controller = controller;
            m_DrawingView.drawingSphere = GameObject.CreatePrimitive(PrimitiveType.Sphere);
            m_DrawingView.drawingSphere.transform.SetParent(drawing.transform, false);
            m_DrawingView.color = Color.red;
            m_DrawingView.size = 0.5f;
            m_DrawingView.activeMode = DrawingModel.Mode.Drawing;
            var accessor = new GameObject("Review").AddComponent<ReviewAccessor>();
            accessor.transform.SetParent(m_Rig.transform);
            m_Scene.Container.InjectGameObject(m_Rig);
            drawing.SetActive(true);
            Engine.RunFrame(0.02f);
        }

        [TearDown]
        public void TearDown()
        {
            m_Scene.Dispose();
            UnityEngine.Object.DestroyImmediate(m_Rig);
            if (Directory.Exists(m_Dir)) Directory.Delete(m_Dir, true);
        }

        private void Frame(Vector3 controllerPosition)
        {
            m_Hand.transform.position = controllerPosition;
            Engine.RunFrame(0.02f);
        }

        [Test]
        public void ADrawingStrokeIsRecordedAsATrailInTheSceneAndItsThumbnailWritten()
        {
            Assert.That(m_DrawingView.transform.parent.localPosition, Is.EqualTo(new Vector3(0, -0.01f, 0.05f)), "the sphere sits at the headset's ray offset");
            Input.SetKey(KeyCode.Keypad3, true);
            Engine.RunFrame(0.02f);
            Input.SetKey(KeyCode.Keypad3, false);

            m_Hand.Trigger(1f);
            var stroke = new[] { new Vector3(0, 1, 0), new Vector3(0.1f, 1, 0), new Vector3(0.2f, 1.1f, 0), new Vector3(0.3f, 1.1f, 0.1f) };
            foreach (var p in stroke) Frame(p);
            Assert.That(m_DrawingView.drawingSphere.activeSelf);
            Assert.That(m_DrawingView.drawingSphere.transform.localScale.x, Is.EqualTo(new DrawingModel().DrawSizeMin + 0.5f * (new DrawingModel().DrawSizeMax - new DrawingModel().DrawSizeMin)).Within(1e-6f));
            m_Hand.Trigger(0f);
            Frame(stroke.Last());

            var node = m_Scene.Application.GetActiveScene().Nodes.Single(n => n.Name == "Drawing");
            var trail = m_Scene.SceneViewModel.NodeViewModels.Single(n => n.Node == node).ComponentContainer.GetComponentOfType<TrailRendererViewModel>().TrailRenderer;
            var sphereOffset = m_DrawingView.drawingSphere.transform.position - m_Hand.transform.position;
            Assert.That(trail.Positions.Length, Is.EqualTo(stroke.Length));
            for (int i = 0; i < stroke.Length; i++)
                Assert.That(Vector3.Distance(new Vector3(trail.Positions[i].x, trail.Positions[i].y, trail.Positions[i].z), stroke[i] + sphereOffset), Is.LessThan(1e-5f));
            Assert.That((trail.StartColor.Red, trail.StartColor.Green, trail.StartColor.Blue), Is.EqualTo((1f, 0f, 0f)));
            Assert.That(m_DrawingView.temp.transform.childCount, Is.EqualTo(0), "the temporary stroke is gone");
            ContentScene.RunUntil(() => m_Scene.ViewOf(node)?.GetComponent<TrailRendererComponentView>()?.UnityTrailRenderer != null);
            Assert.That(m_Scene.ViewOf(node).GetComponent<TrailRendererComponentView>().UnityTrailRenderer.positionCount, Is.EqualTo(stroke.Length));

            var recorder = m_Scene.Container.Resolve<IThumbnailRecorder>();
            recorder.BuildThumbnail(ReviewSourceType.HMD, ThumbnailType.Drawing);
            ContentScene.RunUntil(() => File.Exists(Path.Combine(m_Dir, "DrawingThumbnails", "Drawing0000.png")));
            var png = File.ReadAllBytes(Path.Combine(m_Dir, "DrawingThumbnails", "Drawing0000.png"));
            Assert.That((png[18] << 8 | png[19], png[22] << 8 | png[23]), Is.EqualTo((1024, 768)));
        }

        [Test]
        public void TheDrawingSizeMapsOntoTheModelsRangeAndRejectsValuesOutsideZeroToOne()
        {
            var viewModel = m_Scene.Container.Resolve<IDrawingViewModel>();
            var model = m_Scene.Container.Resolve<IDrawingModel>();

            Assert.That(viewModel.TranslateDrawingSize(0f), Is.EqualTo(model.DrawSizeMin));
            Assert.That(viewModel.TranslateDrawingSize(1f), Is.EqualTo(model.DrawSizeMax).Within(1e-6f));
            Assert.Throws<ArgumentOutOfRangeException>(() => viewModel.TranslateDrawingSize(1.5f));
            Assert.That(m_Scene.Container.Resolve<IReviewFeature>(), Is.SameAs(viewModel), "one view model serves both");
        }
    }
}
