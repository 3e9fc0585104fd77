/*
 * Exercises the screen layout toolkit through its public models: each test changes fields of a
 * model built in SetUp, usually runs a frame with Engine.RunFrame, then checks the resulting
 * cameras, a measured screen or a saved file. SetUp builds a fresh model and layout before every
 * test and TearDown destroys that layout, so no test sees another's cameras. The projection test
 * reads camera 0's matrices through Project and AssertCornersFillTheView. Within a test, later
 * checks build on earlier model changes, so their order matters.
 */
using System;
using System.IO;
using System.Linq;
using CalmeTro.AdvancedScreenToolkit.Measuring;
using CalmeTro.AdvancedScreenToolkit.Models;
using CalmeTro.AdvancedScreenToolkit.Presistence;
using NUnit.Framework;
using UnityEngine;

namespace CalmeTro.AdvancedScreenToolkit.Tests
{
    public class PowerwallTests
    {
        /// <summary>
        /// The model the tests mutate; m_Layout is built from it, and the stereo test asserts
        /// straight after assigning rig fields, without running a frame.
        /// </summary>
        private AdvancedLayoutModel m_Model;
        private AdvancedLayout m_Layout;

        [SetUp]
        public void SetUp()
        {
            m_Model = ScriptableObject.CreateInstance<AdvancedLayoutModel>();
            m_Layout = new AdvancedLayoutBuilder().Build(m_Model);
            // Gives the freshly built layout one frame before any test changes its model.
            Engine.RunFrame(0.02f);
        }

        [TearDown]
        public void TearDown()
        {
            // Removes the layout at once rather than at the end of a frame, so the next SetUp's
            // layout is the only one left.
            UnityEngine.Object.DestroyImmediate(m_Layout.gameObject);
        }

        /// <summary>
        /// Includes inactive cameras; Single throws when no camera, or more than one, has offset i,
        /// so a wrong camera count fails the test here.
        /// </summary>
        private AdvancedCamera Cam(int i) => m_Layout.GetComponentsInChildren<AdvancedCamera>(true).Single(c => c.CameraArrayOffset == i);

        // Clip-space position of a world point: projection * view, divided by w.
        private static Vector3 Project(Camera cam, Vector3 p)
        {
            // Unity matrices act on column vectors, so projection * worldToCamera maps a world
            // point to clip space; row 2 is skipped because depth is not checked, and w is
            // returned in z so callers can test that the point lies in front of the eye (w > 0).
            Matrix4x4 m = cam.projectionMatrix * cam.worldToCameraMatrix;
            float x = m[0, 0] * p.x + m[0, 1] * p.y + m[0, 2] * p.z + m[0, 3];
            float y = m[1, 0] * p.x + m[1, 1] * p.y + m[1, 2] * p.z + m[1, 3];
            float w = m[3, 0] * p.x + m[3, 1] * p.y + m[3, 2] * p.z + m[3, 3];
            return new Vector3(x / w, y / w, w);
        }

        private void AssertCornersFillTheView(Vector3 center, Quaternion rotation, Vector2 size, Vector3 eye)
        {
            // Camera 0 must sit exactly at the eye; for a 3 x 2 screen, corner (1, 1) is center +
            // rotation * (1.5, 1, 0) and must project to NDC (1, 1).
            Camera cam = Cam(0).Camera;
            Assert.That(Vector3.Distance(cam.transform.position, eye), Is.LessThan(1e-4f));
            var corners = new[] { new Vector2(-1, -1), new Vector2(1, -1), new Vector2(-1, 1), new Vector2(1, 1) };
            foreach (var c in corners)
            {
                Vector3 world = center + rotation * new Vector3(c.x * size.x / 2f, c.y * size.y / 2f, 0f);
                Vector3 ndc = Project(cam, world);
                Assert.That(ndc.x, Is.EqualTo(c.x).Within(1e-3f), $"corner {c}");
                Assert.That(ndc.y, Is.EqualTo(c.y).Within(1e-3f), $"corner {c}");
                Assert.That(ndc.z, Is.GreaterThan(0f), "the screen lies in front of the eye");
            }
            // The view puts the eye at the origin, so the frustum's apex is the tracked eye.
            Matrix4x4 v = cam.worldToCameraMatrix;
            // Only rows 0 to 2 of the view matrix are applied, which yields the eye in camera
            // space; it must come out at the origin.
            Vector3 e = new Vector3(v[0, 0] * eye.x + v[0, 1] * eye.y + v[0, 2] * eye.z + v[0, 3],
                                    v[1, 0] * eye.x + v[1, 1] * eye.y + v[1, 2] * eye.z + v[1, 3],
                                    v[2, 0] * eye.x + v[2, 1] * eye.y + v[2, 2] * eye.z + v[2, 3]);
            Assert.That(e.magnitude, Is.LessThan(1e-4f));
        }

        [Test]
        public void OffAxisProjectionFollowsTheScreenCornersAndTheEye()
        {
            // A 30 degree yaw: rotating (0.4, 0.3, -2.5) gives about (-0.904, 0.3, -2.365), so
            // with the centre below the expected eye is about (-0.404, 1.5, 0.635).
            var rotation = Quaternion.Euler(0f, 30f, 0f);
            m_Model.AdvancedScreenModel.Size = new Vector2(3f, 2f);
            m_Model.AdvancedScreenModel.Rotation = rotation;
            m_Model.AdvancedScreenModel.Center = new Vector3(0.5f, 1.2f, 3f);
            m_Model.AdvancedCameraRigModel.CameraPosition = new Vector3(0.4f, 0.3f, -2.5f);
            m_Model.AdvancedCameraRigModel.ImmersiveMode = AdvancedScreenMode.Mono;
            Engine.RunFrame(0.02f);

            // Mono uses camera 0 only.
            Assert.That(Cam(0).Camera.enabled, Is.True);
            Assert.That(Cam(1).Camera.enabled, Is.False);
            var center = new Vector3(0.5f, 1.2f, 3f);
            AssertCornersFillTheView(center, rotation, new Vector2(3f, 2f), center + rotation * new Vector3(0.4f, 0.3f, -2.5f));

            // The tracked head moves: the next frame's projection follows it, off the screen's axis.
            m_Model.AdvancedCameraRigModel.IsCameraPositionLocal = false;
            m_Model.AdvancedCameraRigModel.CameraPosition = new Vector3(-1f, 1.8f, 0.5f);
            Engine.RunFrame(0.02f);
            AssertCornersFillTheView(center, rotation, new Vector2(3f, 2f), new Vector3(-1f, 1.8f, 0.5f));
        }

        [Test]
        public void StereoModesSetEyeOffsetsViewportsAndDisplays()
        {
            var rig = m_Model.AdvancedCameraRigModel;
            rig.EyeDistance = 0.06f;
            rig.ImmersiveMode = AdvancedScreenMode.SideBySide;
            // An EyeDistance of 0.06 puts each eye 0.03 to either side along local x.
            Assert.That(Cam(0).transform.localPosition, Is.EqualTo(new Vector3(-0.03f, 0f, 0f)));
            Assert.That(Cam(1).transform.localPosition, Is.EqualTo(new Vector3(0.03f, 0f, 0f)));
            Assert.That(Cam(0).Camera.rect, Is.EqualTo(new Rect(0f, 0f, 0.5f, 1f)));
            Assert.That(Cam(1).Camera.rect, Is.EqualTo(new Rect(0.5f, 0f, 0.5f, 1f)));
            Assert.That(Cam(0).Camera.enabled && Cam(1).Camera.enabled, Is.True);

            // Top-bottom: the eyes still sit side by side, the left eye draws the upper half.
            rig.ImmersiveMode = AdvancedScreenMode.TopBottom;
            Assert.That(Cam(0).transform.localPosition, Is.EqualTo(new Vector3(-0.03f, 0f, 0f)));
            Assert.That(Cam(0).Camera.rect, Is.EqualTo(new Rect(0f, 0.5f, 1f, 0.5f)));
            Assert.That(Cam(1).Camera.rect, Is.EqualTo(new Rect(0f, 0f, 1f, 0.5f)));

            // With offset 1, the two cameras target displays 2 and 3 and each fills its whole
            // display.
            rig.TargetDisplayOffset = 1;
            rig.ImmersiveMode = AdvancedScreenMode.DualHead;
            Assert.That(new[] { Cam(0).Camera.targetDisplay, Cam(1).Camera.targetDisplay }, Is.EqualTo(new[] { 2, 3 }));
            Assert.That(Cam(1).Camera.rect, Is.EqualTo(new Rect(0f, 0f, 1f, 1f)));

            // Mode None switches both cameras off.
            rig.ImmersiveMode = AdvancedScreenMode.None;
            Assert.That(Cam(0).Camera.enabled || Cam(1).Camera.enabled, Is.False);
        }

        [Test]
        public void ALayoutWithOneOrThreeCameraModelsGetsOneCameraEach()
        {
            foreach (var count in new[] { 1, 3 })
            {
                var model = ScriptableObject.CreateInstance<AdvancedLayoutModel>();
                // One camera model per wanted camera; the built layout must hold exactly that many
                // AdvancedCamera components.
                model.AdvancedCameraModels = Enumerable.Range(0, count).Select(i => new AdvancedCameraModel()).ToArray();
                var layout = new AdvancedLayoutBuilder().Build(model);
                Assert.That(layout.GetComponentsInChildren<AdvancedCamera>(true), Has.Length.EqualTo(count));
                UnityEngine.Object.DestroyImmediate(layout.gameObject);
            }
        }

        [Test]
        public void MeasuredCornersGiveTheScreenFacingAwayFromTheTrackingSpace()
        {
            var tool = new MeasurementTool(new Vector3(0f, 1f, 0f));
            int reached = 0;
            // Counts how often the tool reports that enough points exist; it must fire once, on
            // the third point.
            tool.MinPointCountReached += (s, e) => reached++;
            // Top-left, bottom-left, bottom-right of a 4 x 2 wall at z = 3.
            tool.AddPoint(new Vector3(-2f, 2f, 3f));
            tool.AddPoint(new Vector3(-2f, 0f, 3f));
            // Two points are not enough, so no screen can be calculated yet.
            Assert.That(tool.CalculatePosition(), Is.Null);
            tool.AddPoint(new Vector3(2f, 0f, 3f));
            Assert.That(reached, Is.EqualTo(1));

            AdvancedScreenModel screen = tool.CalculatePosition();
            // From top-left (-2, 2, 3), bottom-left (-2, 0, 3) and bottom-right (2, 0, 3): width 4
            // and height 2 are the edge lengths, and the centre (0, 1, 3) is the midpoint of the
            // top-left and bottom-right corners.
            Assert.That(screen.Center, Is.EqualTo(new Vector3(0f, 1f, 3f)));
            Assert.That(screen.Size, Is.EqualTo(new Vector2(4f, 2f)));
            Assert.That(screen.Rotation * Vector3.forward, Is.EqualTo(Vector3.forward));
            Assert.That(screen.Rotation * Vector3.up, Is.EqualTo(Vector3.up));
            // Calculating a screen leaves the tool with no points.
            Assert.That(tool.PointCount, Is.EqualTo(0));
        }

        [Test]
        public void LayoutSavedAsJsonLoadsBackAndAMissingFileLeavesTheModel()
        {
            // Saved files go to a unique temporary directory; the finally block resets the path
            // and deletes the directory even when an assertion fails.
            string dir = Path.Combine(Path.GetTempPath(), "ast-" + Guid.NewGuid().ToString("N"));
            Application.persistentDataPath = dir;
            try
            {
                m_Model.LayoutID = "Cave";
                m_Model.AdvancedScreenModel.Size = new Vector2(3f, 2f);
                m_Model.AdvancedCameraRigModel.ImmersiveMode = AdvancedScreenMode.TopBottom;
                m_Model.AdvancedCameraModels[1].CameraOffset = new Vector3(0f, -0.1f, 0f);
                var serialization = new Serialization();
                string file = serialization.Serialize(m_Model, "cave.json");
                // Serialize returns the full path, under the Config folder of the data path.
                Assert.That(file, Is.EqualTo(Path.Combine(dir, "Config", "cave.json")));

                AdvancedLayoutModel loaded = serialization.Deserialize("cave.json");
                Assert.That(loaded.LayoutID, Is.EqualTo("Cave"));
                Assert.That(loaded.AdvancedScreenModel.Size, Is.EqualTo(new Vector2(3f, 2f)));
                Assert.That(loaded.AdvancedCameraRigModel.ImmersiveMode, Is.EqualTo(AdvancedScreenMode.TopBottom));
                Assert.That(loaded.AdvancedCameraModels[1].CameraOffset, Is.EqualTo(new Vector3(0f, -0.1f, 0f)));

                // A missing file returns false and leaves the model passed in as it was.
                Assert.That(serialization.DeserializeToModel(loaded, "missing.json"), Is.False);
                Assert.That(loaded.LayoutID, Is.EqualTo("Cave"));
            }
            finally
            {
                Application.persistentDataPath = null;
                if (Directory.Exists(dir)) Directory.Delete(dir, true);
            }
        }
    }
}
