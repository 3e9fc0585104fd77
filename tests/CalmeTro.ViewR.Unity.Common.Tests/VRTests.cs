/*
 * Covers two VR pieces using real Unity physics and the file system: ScenePointer's raycast with a
 * cutplane, and HmdConfigFileReader's choice of profile by device name. FixedCutplane is a minimal
 * ICutplane whose plane and active flag the test sets directly; its other members do nothing.
 * Boxes are placed along +z on an object layer or an uncuttable layer, and TestScene destroys them
 * after each test. The config test writes its profiles into a GUID-named temp folder that the
 * finally block deletes even when an assertion fails.
 */
using System;
using System.IO;
using CalmeTro.ViewR.Unity.Common.User;
using CalmeTro.ViewR.Unity.VR;
using CalmeTro.ViewR.Unity.VR.HmdConfiguration;
using NUnit.Framework;
using UnityEngine;

namespace CalmeTro.ViewR.Unity.Common.Tests
{
    public class VRTests
    {
        private class FixedCutplane : ICutplane
        {
            public Plane Plane;
            public bool CutplaneIsActive { get; set; }
            public Plane GetCutplane() => Plane;
            public CalmeTro.ViewR.Transformation.Transform Transform => null;
            public void Activate() { }
            public void Deactivate() { }
            public void ToggleCutplane() { }
            public void ToggleCutplane(Transform anchor, CutplaneSettings cutplaneSettings = null) { }
        }

        /// <summary>
        /// Layer indices, turned into masks with 1 &lt;&lt; layer when the pointer is built.
        /// </summary>
        private const int ObjectLayer = 8;
        private const int UncutableLayer = 9;
        private readonly TestScene m_Scene = new TestScene();

        [TearDown]
        public void TearDown() => m_Scene.Clear();

        private GameObject Box(string name, float z, int layer)
        {
            var box = m_Scene.Create(name);
            m_Scene.Add<BoxCollider>(box);
            box.transform.position = new Vector3(0f, 0f, z);
            box.layer = layer;
            return box;
        }

        [Test]
        public void ScenePointerSkipsWhatTheCutplaneCutsAway()
        {
            var near = Box("Near", 2f, ObjectLayer);
            var far = Box("Far", 5f, ObjectLayer);
            var cutplane = new FixedCutplane();
            var pointer = new ScenePointer(cutplane, 1 << ObjectLayer, 1 << UncutableLayer);
            var ray = new Ray(Vector3.zero, Vector3.forward);

            // The ray starts at the origin along +z, and with no active cutplane it hits the near
            // box at z = 2 first.
            Assert.AreSame(near, pointer.PointsOnObject(ray, 25f).Value.Collider.gameObject);

            // The plane at z = 3 keeps the side of the pointer: the far box is cut away.
            near.SetActive(false);
            cutplane.CutplaneIsActive = true;
            // A normal of -z through z = 3 keeps the pointer's side. With the near box switched
            // off, the only box left is at z = 5, beyond the plane, so nothing is hit.
            cutplane.Plane = new Plane(Vector3.back, new Vector3(0f, 0f, 3f));
            Assert.IsNull(pointer.PointsOnObject(ray, 25f));

            // The kept side faces away: the ray passes the plane and the distance counts from the pointer.
            cutplane.Plane = new Plane(Vector3.forward, new Vector3(0f, 0f, 3f));
            // A unit box centred at z = 5 has its front face at 4.5. The expected distance of 4.5
            // is therefore measured from the ray origin, not from the plane at 3.
            var hit = pointer.PointsOnObject(ray, 25f).Value;
            Assert.AreSame(far, hit.Collider.gameObject);
            Assert.AreEqual(4.5f, hit.Distance, 1e-3f);

            // What is not cuttable is always hit first.
            var marker = Box("Marker", 10f, UncutableLayer);
            // The marker at z = 10 on the uncuttable layer is further away than the far box, yet
            // it is still the hit returned.
            Assert.AreSame(marker, pointer.PointsOnObject(ray, 25f).Value.Collider.gameObject);
        }

        [Test]
        public void HmdConfigOfTheClosestDeviceNameIsRead()
        {
            string folder = Path.Combine(Path.GetTempPath(), "ViewRHmdTest" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            try
            {
                File.WriteAllText(Path.Combine(folder, "Vive Pro.json"), "{\"SupportsTrackables\":true,\"UiOffsetTranslation\":{\"x\":0.0,\"y\":0.1,\"z\":0.0}}");
                File.WriteAllText(Path.Combine(folder, "Oculus Rift S.json"), "{\"SupportsTrackables\":false}");
                File.WriteAllText(Path.Combine(folder, "Vive.txt"), "not a profile");

                // The result carries Vive Pro's true flag and 0.1 offset, so that profile is
                // picked for "Vive MV". The Oculus profile and the .txt file are not used.
                var config = new HmdConfigFileReader(folder).LocateAndReadConfig("Vive MV");
                Assert.IsTrue(config.SupportsTrackables);
                Assert.AreEqual(0.1f, config.UiOffsetTranslation.y, 1e-6f);
                // A folder that does not exist yields a config whose SupportsTrackables is false,
                // not an exception.
                Assert.IsFalse(new HmdConfigFileReader(Path.Combine(folder, "none")).LocateAndReadConfig("Vive MV").SupportsTrackables);
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }
    }
}
