/*
 * Drives tracked nodes in the main scene. A node carrying a TrackedObjectComponent with a tracker
 * ID is added to the active scene, and its NodeView's transform is compared with the pose the
 * scene's SteamVR trackers give for that ID. SetUp gives one tracker a pose before each test. Show
 * adds a node and runs frames until its view exists, and frames are then run again before each
 * pose check. One test also saves the scene as AML and loads it back through the save and import
 * view models, expecting the tracker ID to survive. The other test uses an ID that never gets a
 * pose and expects the node to keep its own position.
 */
using System.IO;
using System.Linq;
using CalmeTro.ViewR.Data.Hierarchy;
using CalmeTro.ViewR.Unity.Setup.Tests;
using CalmeTro.ViewR.Unity.UI.ViewModel;
using CalmeTro.ViewR.Unity.View;
using NUnit.Framework;
using UnityEngine;
using Application = CalmeTro.ViewR.Data.Hierarchy.Application;

namespace CalmeTro.ViewR.TrackedObjects.Tests
{
    public class TrackedObjectTests : MainSceneFixture
    {
        // One tracker of the scene's SteamVR switched on.
        [SetUp]
        public void SwitchOnATracker() => m_Scene.SteamVRTrackers.SetPose("LHR-0A1B", new Vector3(1, 1.2f, 0.5f), Quaternion.Euler(0, 45, 0));

        /// <summary>
        /// Builds a node named Tool whose only component ties it to the given tracker ID. The node
        /// is not in any scene until Show adds it.
        /// </summary>
        private static Node Tool(string trackerId)
        {
            var node = new Node { Name = "Tool" };
            node.Components.Add(new TrackedObjectComponent { ID = trackerId });
            return node;
        }

        /// <summary>
        /// Searches every NodeView under the scene root for the one whose view model holds this
        /// node, and yields null until that view has been built.
        /// </summary>
        private NodeView ViewOf(INode node) =>
            m_Scene.Scene.GetComponentsInChildren<NodeView>().FirstOrDefault(v => v.NodeViewModel.Node == node);

        // Adds a node to the open scene and runs frames until its view and component views are built.
        private NodeView Show(INode node)
        {
            Container.Resolve<Application>().GetActiveScene().AddNode(node);
            NodeView view = null;
            // Finding the view is not enough: the wait also needs at least as many component views
            // as the node has components, so the tracked component's view exists before any pose
            // is read. The assignment inside the lambda hands the found view back to the caller.
            RunUntil(() => (view = ViewOf(node)) != null && view.Components.Count >= node.Components.Count);
            return view;
        }

        /// <summary>
        /// Position must match within 1e-4 units and rotation within 0.01 degrees, so float
        /// rounding on the way from tracker to transform does not fail the check.
        /// </summary>
        private static void AssertPose(Transform transform, Vector3 position, Quaternion rotation)
        {
            Assert.That(Vector3.Distance(transform.position, position), Is.LessThan(1e-4f));
            Assert.That(Quaternion.Angle(transform.rotation, rotation), Is.LessThan(0.01f));
        }

        [Test]
        public void ATrackedNodesPoseFollowsItsTracker_AndItsTrackerSurvivesSavingAndLoading()
        {
            // SetUp already placed LHR-0A1B at (1, 1.2, 0.5), turned 45° about y, so the new node
            // should take exactly that pose.
            var view = Show(Tool("LHR-0A1B"));
            Frames(2);
            AssertPose(view.transform, new Vector3(1, 1.2f, 0.5f), Quaternion.Euler(0, 45, 0));

            // Moving the tracker after the view exists shows that the node keeps following it, not
            // just copying the first pose.
            m_Scene.SteamVRTrackers.SetPose("LHR-0A1B", new Vector3(-2, 0.8f, 3), Quaternion.Euler(10, 0, 90));
            Frames(2);
            AssertPose(view.transform, new Vector3(-2, 0.8f, 3), Quaternion.Euler(10, 0, 90));

            // Saved and loaded back through the scene's save and import view models (AML).
            var path = Path.Combine(UnityEngine.Application.persistentDataPath, "cell.aml");
            // CreateDirectory does nothing when the folder exists. It only makes sure the save has
            // a folder to write cell.aml into.
            Directory.CreateDirectory(UnityEngine.Application.persistentDataPath);
            var save = Container.Resolve<ISaveViewModel>();
            // Only FilePath is set before the wait on InProgress, so this assignment is what
            // starts the save here.
            save.FilePath = path;
            RunUntil(() => !save.InProgress);
            // Keeps the current scene object so the wait below can tell when the import has
            // replaced it.
            var before = Container.Resolve<Application>().GetActiveScene();
            Container.Resolve<IImportViewModel>().LoadFilePath = path;
            RunUntil(() => Container.Resolve<Application>().GetActiveScene() != before);
            // Single throws unless the loaded scene holds exactly the one Tool node.
            var loaded = Container.Resolve<Application>().GetActiveScene().Nodes.Single();
            Assert.That(loaded.Components.OfType<TrackedObjectComponent>().Single().ID, Is.EqualTo("LHR-0A1B"));
            RunUntil(() => ViewOf(loaded) != null);
            // A fresh pose after loading shows that the loaded node's new view is bound to the
            // same tracker.
            m_Scene.SteamVRTrackers.SetPose("LHR-0A1B", new Vector3(0, 2, 0), Quaternion.identity);
            Frames(2);
            AssertPose(ViewOf(loaded).transform, new Vector3(0, 2, 0), Quaternion.identity);
        }

        [Test]
        public void ANodeWhoseTrackerIsNotConnectedKeepsItsOwnPose()
        {
            // LHR-FFFF never gets a pose, unlike LHR-0A1B in SetUp.
            var node = Tool("LHR-FFFF");
            node.LocalPosition = new Data.Geometry.Vector3(0, 0, 3);
            var view = Show(node);
            var before = view.transform.position;
            Frames(3);

            // Exact equality after three frames means nothing moved the view. The view model must
            // also still hold the node's own (0, 0, 3).
            Assert.That(view.transform.position, Is.EqualTo(before));
            Assert.That(view.NodeViewModel.Transform.LocalPosition, Is.EqualTo(new Data.Geometry.Vector3(0, 0, 3)));
        }
    }
}
