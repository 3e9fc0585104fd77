using System;
using System.IO;
using System.Linq;
using CalmeTro.ViewR.Common.Devices;
using CalmeTro.ViewR.Data.Hierarchy;
using CalmeTro.ViewR.IO.Recorder.Sensor;
using CalmeTro.ViewR.Review.Draw;
using CalmeTro.ViewR.Unity.View;
using CalmeTro.ViewR.Unity.View.Components;
using CalmeTro.ViewR.ViewModel;
using NUnit.Framework;
using UnityEngine;
using UnityHost.Tests;

namespace CalmeTro.ViewR.Review.Tests
{
    /// <summary>The review's drawing in the main scene, with the HMD user's right controller.</summary>
    public class ReviewTests : MainSceneRig
    {
        /// <summary>
        /// Thumbnails are written into the real streaming assets folder. Removing them lets the
        /// next run write Drawing0000 again.
        /// </summary>
        [TearDown]
        public void RemoveThumbnails()
        {
            var thumbnails = Path.Combine(UnityEngine.Application.streamingAssetsPath, "DrawingThumbnails");
            if (Directory.Exists(thumbnails)) Directory.Delete(thumbnails, true);
        }

        [Test]
        public void ADrawingStrokeBecomesADrawingNodeWithItsTrail_AndItsThumbnailIsWritten()
        {
            var hand = Hand(DeviceIdentifier.RightHand);
            var drawing = hand.GetComponentInChildren<DrawingView>();
            Assert.That(drawing.transform.parent.localPosition, Is.EqualTo(new Vector3(0, -0.01f, 0.05f)), "the sphere sits at the headset's ray offset");
            // Keypad3 is held for exactly one frame and released before the stroke begins.
            Input.SetKey(KeyCode.Keypad3, true);
            Frames(1);
            Input.SetKey(KeyCode.Keypad3, false);

            hand.SetAxis(ControllerInputIdentifier.Trigger, 1f);
            var stroke = new[] { new Vector3(0, 1, 0), new Vector3(0.1f, 1, 0), new Vector3(0.2f, 1.1f, 0), new Vector3(0.3f, 1.1f, 0.1f) };
            // One frame per point, so the trail records one position per stroke point.
            foreach (var p in stroke) Frame(hand.transform, p);
            Assert.That(drawing.drawingSphere.activeSelf);
            hand.SetAxis(ControllerInputIdentifier.Trigger, 0f);
            // The release frame stays on the last point, and the trail still ends with exactly
            // four positions.
            Frame(hand.transform, stroke.Last());

            var node = m_Scene.Container.Resolve<IApplication>().GetActiveScene().Nodes.Single(n => n.Name == "Drawing");
            var trail = m_Scene.Container.Resolve<ISceneViewModel>().NodeViewModels.Single(n => n.Node == node).ComponentContainer.GetComponentOfType<TrailRendererViewModel>().TrailRenderer;
            // The trail follows the drawing sphere, not the hand, so each expected position is the
            // hand point plus this offset.
            var sphereOffset = drawing.drawingSphere.transform.position - hand.transform.position;
            Assert.That(trail.Positions.Length, Is.EqualTo(stroke.Length));
            for (int i = 0; i < stroke.Length; i++)
                Assert.That(Vector3.Distance(new Vector3(trail.Positions[i].x, trail.Positions[i].y, trail.Positions[i].z), stroke[i] + sphereOffset), Is.LessThan(1e-5f));
            Assert.That((trail.StartColor.Red, trail.StartColor.Green, trail.StartColor.Blue), Is.EqualTo((1f, 0f, 0f)));
            Assert.That(drawing.temp.transform.childCount, Is.EqualTo(0), "the temporary stroke is gone");
            RunUntil(() => m_Scene.Scene.GetComponentsInChildren<NodeView>().FirstOrDefault(v => v.NodeViewModel.Node == node)?.GetComponent<TrailRendererComponentView>()?.UnityTrailRenderer != null);

            m_Scene.Container.Resolve<IThumbnailRecorder>().BuildThumbnail(ReviewSourceType.HMD, ThumbnailType.Drawing);
            var file = Path.Combine(UnityEngine.Application.streamingAssetsPath, "DrawingThumbnails", "Drawing0000.png");
            RunUntil(() => File.Exists(file));
            var png = File.ReadAllBytes(file);
            // In a PNG, width and height are big-endian 32-bit values at bytes 16–19 and 20–23.
            // The lower two bytes of each are enough for sizes below 65536.
            Assert.That((png[18] << 8 | png[19], png[22] << 8 | png[23]), Is.EqualTo((1024, 768)));
        }

        private static void Frame(Transform hand, Vector3 position)
        {
            hand.position = position;
            Frames(1);
        }

        [Test]
        public void TheDrawingSizeMapsOntoTheModelsRangeAndRejectsValuesOutsideZeroToOne()
        {
            var viewModel = m_Scene.Container.Resolve<IDrawingViewModel>();
            var model = m_Scene.Container.Resolve<IDrawingModel>();

            Assert.That(viewModel.TranslateDrawingSize(0f), Is.EqualTo(model.DrawSizeMin));
            Assert.That(viewModel.TranslateDrawingSize(1f), Is.EqualTo(model.DrawSizeMax).Within(1e-6f));
            // Inputs must lie in 0..1, so 1.5 throws instead of being clamped.
            Assert.Throws<ArgumentOutOfRangeException>(() => viewModel.TranslateDrawingSize(1.5f));
            Assert.That(m_Scene.Container.Resolve<IReviewFeature>(), Is.SameAs(viewModel), "one view model serves both");
        }
    }
}
