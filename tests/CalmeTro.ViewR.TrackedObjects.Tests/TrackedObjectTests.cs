using System;
using System.IO;
using System.Linq;
using CalmeTro.ViewR.Content.Tests;
using CalmeTro.ViewR.Data.Hierarchy;
using NUnit.Framework;
using SteamVR;
using UnityEngine;

namespace CalmeTro.ViewR.TrackedObjects.Tests
{
    public class TrackedObjectTests
    {
        private ContentScene m_Scene;
        private SteamVRHandler m_SteamVR;
        private string m_Dir;

        [SetUp]
        public void SetUp()
        {
            m_Scene = new ContentScene();
            // The scene's SteamVR component, with one tracker switched on.
            m_SteamVR = new GameObject("SteamVR").AddComponent<SteamVRHandler>();
            m_SteamVR.SetPose("LHR-0A1B", new Vector3(1, 1.2f, 0.5f), Quaternion.Euler(0, 45, 0));
            m_Dir = Path.Combine(Path.GetTempPath(), "tracked-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(m_Dir);
        }

        [TearDown]
        public void TearDown()
        {
            m_Scene.Dispose();
            UnityEngine.Object.DestroyImmediate(m_SteamVR.gameObject);
            Directory.Delete(m_Dir, true);
        }

        private static Node Tool(string trackerId)
        {
            var node = new Node { Name = "Tool" };
            node.Components.Add(new TrackedObjectComponent { ID = trackerId });
            return node;
        }

        private static void Frames(int n)
        {
            for (int i = 0; i < n; i++) Engine.RunFrame(0.02f);
        }

        private static void AssertPose(Transform transform, Vector3 position, Quaternion rotation)
        {
            Assert.That(Vector3.Distance(transform.position, position), Is.LessThan(1e-4f));
            Assert.That(Quaternion.Angle(transform.rotation, rotation), Is.LessThan(0.01f));
        }

        [Test]
        public void ATrackedObjectsPoseFollowsItsDeviceAndItsTrackerSurvivesAnAmlRoundTrip()
        {
            var view = m_Scene.Show(Tool("LHR-0A1B"));
            Frames(2);
            AssertPose(view.transform, new Vector3(1, 1.2f, 0.5f), Quaternion.Euler(0, 45, 0));

            m_SteamVR.SetPose("LHR-0A1B", new Vector3(-2, 0.8f, 3), Quaternion.Euler(10, 0, 90));
            Frames(2);
            AssertPose(view.transform, new Vector3(-2, 0.8f, 3), Quaternion.Euler(10, 0, 90));

            var path = Path.Combine(m_Dir, "cell.aml");
            m_Scene.Save(path);
            var loaded = m_Scene.Load(path).Nodes.Single();
            Assert.That(loaded.Components.OfType<TrackedObjectComponent>().Single().ID, Is.EqualTo("LHR-0A1B"));
            m_SteamVR.SetPose("LHR-0A1B", new Vector3(0, 2, 0), Quaternion.identity);
            Frames(2);
            AssertPose(m_Scene.ViewOf(loaded).transform, new Vector3(0, 2, 0), Quaternion.identity);
        }

        [Test]
        public void ANodeWhoseTrackerIsNotConnectedKeepsItsOwnPose()
        {
            var node = Tool("LHR-FFFF");
            node.LocalPosition = new Data.Geometry.Vector3(0, 0, 3);
            var view = m_Scene.Show(node);
            var before = view.transform.position;
            Frames(3);

            Assert.That(view.transform.position, Is.EqualTo(before));
            Assert.That(view.NodeViewModel.Transform.LocalPosition, Is.EqualTo(new Data.Geometry.Vector3(0, 0, 3)));
        }
    }
}
