using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using CalmeTro.ViewR.Unity.Setup.Tests;
using CalmeTro.ViewR.Data;
using CalmeTro.ViewR.Data.Component;
using CalmeTro.ViewR.Data.Geometry;
using CalmeTro.ViewR.Data.Hierarchy;
using CalmeTro.ViewR.MessageQueue;
using CalmeTro.ViewR.Pad.MetaInfo;
using CalmeTro.ViewR.Unity.Common.User;
using CalmeTro.ViewR.Unity.UI.Gizmo;
using CalmeTro.ViewR.Unity.UI.Gizmo.Buttons;
using CalmeTro.ViewR.Unity.UI.ViewModel;
using CalmeTro.ViewR.Unity.View;
using CalmeTro.ViewR.Unity.VR;
using CalmeTro.ViewR.Unity.VR.VREvents;
using CalmeTro.ViewR.ViewModel;
using EmbeddedBrowser;
using Newtonsoft.Json.Linq;
using NUnit.Framework;
using UnityEngine;
using Application = CalmeTro.ViewR.Data.Hierarchy.Application;
using Mesh = CalmeTro.ViewR.Data.Geometry.Mesh;
using Vector3 = CalmeTro.ViewR.Data.Geometry.Vector3;

namespace CalmeTro.ViewR.Pad.Tests
{
    /// <summary>Pads in the example's main scene: its Prefabs/Pad with the browser stand-in, and its runtime pad.</summary>
    public class PadTests : MainSceneFixture
    {
        private string m_Dir;

        /// <summary>
        /// A fresh GUID-named folder per test, so leftovers from another run can never be picked up
        /// as this test's files.
        /// </summary>
        [SetUp]
        public void CreateFolder() => Directory.CreateDirectory(m_Dir = Path.Combine(Path.GetTempPath(), "pad-tests-" + Guid.NewGuid().ToString("N")));

        [TearDown]
        public void DeleteFolder() => Directory.Delete(m_Dir, true);

        private IScene ActiveScene => Container.Resolve<Application>().GetActiveScene();

        private NodeView Show(INode node)
        {
            ActiveScene.AddNode(node);
            // The null-conditional makes the comparison false while no view exists yet. The loop
            // waits until there is a component view for every component on the node.
            RunUntil(() => ViewOf(node)?.Components.Count >= node.Components.Count);
            return ViewOf(node);
        }

        /// <summary>
        /// Null until the scene has built a view for the node.
        /// </summary>
        private NodeView ViewOf(INode node) => m_Scene.Scene.GetComponentsInChildren<NodeView>().FirstOrDefault(v => v.NodeViewModel.Node == node);

        private static List<JObject> Listen(GameObject pad)
        {
            var messages = new List<JObject>();
            // Inactive children are searched too, because the pad object may be hidden. Every
            // message on this topic is parsed as JSON, so a non-JSON payload throws inside the
            // handler.
            pad.GetComponentInChildren<BrokerBehaviour>(true).Broker.RegisterTopic("/MetaInfo", (topic, message) => messages.Add(JObject.Parse(message)));
            return messages;
        }

        [Test]
        public void APadOnANodeLoadsItsPageAndSendsItTheNodesMetadata_AndASavedSceneBringsItBack()
        {
            var page = Path.Combine(m_Dir, "manual.html");
            File.WriteAllText(page, "<html>Manual</html>");
            // A file URI, so the browser loads the page from the temp folder.
            var url = new Uri(page).AbsoluteUri;
            var node = new Node { Name = "Manual" };
            node.Components.Add(new PadComponent { CurrentUrl = url });
            node.Components.Add(new MetaDataComponent { MetaData = new[] { new MetaData("Material", "General", "Steel") } });
            node.Components.Add(new MetaInfoComponent());
            var view = Show(node);
            var pad = view.GetComponent<PadComponentView>().PadVisualization;
            var messages = Listen(pad);
            // The node's metadata that the pad's page gets: the composition its MetaInfoComponent names.
            view.NodeViewModel.ComponentContainer.GetComponentOfType<MetaInfoComponentViewModel>().Composition = (NodeViewModel)view.NodeViewModel;

            // The first metadata message arrives after the page has loaded, so the page check
            // below can run without another wait.
            RunUntil(() => messages.Count > 0);
            Assert.That(pad.GetComponentInChildren<Browser>().Page, Is.EqualTo("<html>Manual</html>"));
            Assert.That(messages.Select(m => ((string)m["Key"], (string)m["Value"])), Does.Contain(("Material", "Steel")));

            // Saved and loaded through the scene's save and load view models.
            var path = Path.Combine(m_Dir, "plant.aml");
            Container.Resolve<ISaveViewModel>().FilePath = path;
            // The file can appear before the save has finished, so both conditions are needed.
            RunUntil(() => File.Exists(path) && !Container.Resolve<ISaveViewModel>().InProgress);
            Container.Resolve<IImportViewModel>().LoadFilePath = path;
            // The loaded node is a new instance. Excluding the original, and requiring its pad
            // view, waits for the load to be fully shown.
            RunUntil(() => ActiveScene.Nodes.Any(n => n.Name == "Manual" && n != node && ViewOf(n)?.GetComponent<PadComponentView>() != null));
            // Single requires exactly one node named "Manual" in the active scene once loading has
            // finished.
            var loaded = ViewOf(ActiveScene.Nodes.Single(n => n.Name == "Manual")).GetComponent<PadComponentView>().PadVisualization.GetComponentInChildren<Browser>();
            // The URL is checked only after the page has loaded.
            RunUntil(() => loaded.Page != null);
            Assert.That(loaded.Url, Is.EqualTo(url));
        }

        [Test]
        public void ThePadsCloseButtonRemovesItsNodeFromTheScene()
        {
            var node = new Node { Name = "Note" };
            node.Components.Add(new PadComponent { CurrentUrl = "https://localhost/note.html" });
            var close = Show(node).GetComponent<PadComponentView>().PadVisualization.GetComponentInChildren<ClosePadButton>();

            close.OnClick(new VRPointerEventData(null, close.gameObject, UnityEngine.Vector3.zero, UnityEngine.Quaternion.identity, UnityEngine.Vector3.forward, 1f, null, null));

            Assert.That(ActiveScene.Nodes, Has.No.Member(node));
        }

        [Test]
        public void ASelectedNodesGizmoShowsItsButtons_AndTheHmdUsersInfoButtonOpensTheRuntimePadOnIt_WithItsMetadata_HiddenWithTheSelection()
        {
            var node = new Node { Name = "Housing" };
            // One triangle spanning 2 along X and 1 along Y, with no depth. This gives the
            // expected "Triangles" count of 1 and a bounding box of X 2, Y 1, Z 0.
            var mesh = new Mesh { Vertices = new List<Vector3> { new Vector3(0, 0, 0), new Vector3(2, 0, 0), new Vector3(0, 1, 0) }, Triangles = new List<List<uint>> { new List<uint> { 0, 1, 2 } } };
            node.Components.Add(new MeshComponent(mesh));
            node.Components.Add(new MetaDataComponent { MetaData = new[] { new MetaData("Material", "General", "Steel") } });
            var nodeViewModel = Show(node).NodeViewModel;
            var users = Container.Resolve<ViewRUsers>();
            var pad = m_Scene.RuntimePad;
            var messages = Listen(pad.gameObject);
            (string, string, string) Entry(JObject m) => ((string)m["Name"], (string)m["Category"], (string)m["Value"]);
            GizmoButton[] ButtonsOf(ViewRUser user) => UnityEngine.Object.FindObjectsOfType<ViewRGizmo>().Single(g => g.User == user).transform.Find("Buttons").GetComponentsInChildren<GizmoButton>();

            // The viewport user's gizmo: visibility, reset, undo, level up and down, origin/box; its
            // user has no info button (NodeViewModelItemCreator leaves it to the other users).
            users.ViewPortUser.Selector.Select(nodeViewModel);
            // The gizmo and its buttons are built within the frame after selection.
            Frames(1);
            Assert.That(ButtonsOf(users.ViewPortUser).Select(b => b.GetType().Name), Is.EqualTo(new[] { "NodeViewModelToggleVisibilityButton", "GizmoButton", "GizmoButton",
                "HierarchySelectionGizmoButton", "HierarchySelectionGizmoButton", "PositionProviderButton" }));
            Assert.That(pad.gameObject.activeSelf, Is.False, "hidden until an info button shows it");

            users.HmdUser.Selector.Select(nodeViewModel);
            Frames(1);
            var info = ButtonsOf(users.HmdUser).OfType<InfoViewButton>().Single();
            // The click goes through the pointer event system with the HMD user on the event, so
            // the button knows which user clicked.
            Container.Resolve<IVRPointerEventSystem>().PointerClick(null, info.gameObject, new VRPointerEventData(null, info.gameObject, UnityEngine.Vector3.zero, UnityEngine.Quaternion.identity, UnityEngine.Vector3.forward, 1f, users.HmdUser, null));
            Assert.That(pad.gameObject.activeSelf);
            Assert.That(pad.GetComponentInChildren<Browser>().Url, Is.EqualTo("localGame://pad/MetaInfo.html"));
            Assert.That(UnityEngine.Vector3.Distance(pad.transform.position, info.transform.position), Is.LessThan(1f), "opened beside the button");
            // Its page loads (the example's BrowserAssets/pad/MetaInfo.html) and gets the part's entries.
            RunUntil(() => messages.Count >= 4);
            Assert.That(pad.GetComponentInChildren<Browser>().Page, Does.Contain("/MetaInfo"));
            // Is.EqualTo compares the sequence, so the order of the entries is part of the
            // expectation.
            Assert.That(messages.Select(Entry), Is.EqualTo(new[] { ("Material", "General", "Steel"), ("Name", "General", nodeViewModel.ID), ("Triangles", "General", "1"), ("Bounding Box", "General", "X: 2.00 m, Y: 1.00 m, Z: 0.00 m") }));

            // A part without metadata: the single placeholder entry (sent by each live info button
            // that follows the selection).
            messages.Clear();
            users.HmdUser.Selector.Select(Show(new Node { Name = "Empty" }).NodeViewModel);
            RunUntil(() => messages.Count > 0);
            // Distinct is needed because each live info button sends the same placeholder.
            Assert.That(messages.Select(Entry).Distinct(), Is.EqualTo(new[] { ("Information", "General", "There is no information available.") }));

            users.HmdUser.Selector.ClearSelection();
            // No frame runs between clearing the selection and the check, so the pad is hidden
            // immediately.
            Assert.That(pad.gameObject.activeSelf, Is.False);
        }
    }
}
