using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using CalmeTro.ViewR.Content.Tests;
using CalmeTro.ViewR.Common.Component;
using CalmeTro.ViewR.Data;
using CalmeTro.ViewR.Data.Component;
using CalmeTro.ViewR.Data.Geometry;
using CalmeTro.ViewR.Data.Hierarchy;
using CalmeTro.ViewR.MessageQueue;
using CalmeTro.ViewR.Pad.MetaInfo;
using CalmeTro.ViewR.Unity.Common.User;
using CalmeTro.ViewR.Unity.VR.VREvents;
using CalmeTro.ViewR.ViewModel;
using CalmeTro.ViewR.ViewModel.Components;
using Newtonsoft.Json.Linq;
using NUnit.Framework;
using UnityEngine;
using Mesh = CalmeTro.ViewR.Data.Geometry.Mesh;
using Vector3 = CalmeTro.ViewR.Data.Geometry.Vector3;
using Material = UnityEngine.Material;
using Quaternion = UnityEngine.Quaternion;

namespace CalmeTro.ViewR.Pad.Tests
{
    public class PadTests
    {
        private const string Url = "https://localhost/manual.html";
        private ContentScene m_Scene;
        private string m_Dir;

        /// <summary>The pad's embedded browser (an outside component of the pad prefab): loads a page at once.</summary>
        private class PageBrowser : MonoBehaviour, IPadBrowserInterface
        {
            public readonly List<string> Loaded = new List<string>();
            public event EventHandler UrlLoaded;
            public void LoadUrl(string url)
            {
                Loaded.Add(url);
                UrlLoaded?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>A pad prefab as the player ships it: grip, browser, message broker and buttons.</summary>
        private static GameObject PadPrefab(string name, Type padType = null)
        {
            var prefab = Engine.CreatePrefab(name);
            if (padType != null) prefab.AddComponent(padType);
            var grip = new GameObject("Grip", typeof(MeshFilter), typeof(MeshRenderer));
            grip.GetComponent<MeshFilter>().sharedMesh = new UnityEngine.Mesh { name = "Grip" };
            grip.GetComponent<MeshRenderer>().sharedMaterial = new Material(Shader.Find("Standard"));
            grip.transform.SetParent(prefab.transform);
            new GameObject("Browser", typeof(PageBrowser)).transform.SetParent(prefab.transform);
            new GameObject("Broker", typeof(BrokerBehaviour)).transform.SetParent(prefab.transform);
            new GameObject("Close", typeof(ClosePadButton)).transform.SetParent(prefab.transform);
            return prefab;
        }

        [SetUp]
        public void SetUp()
        {
            Resources.Add("Prefabs/Pad", PadPrefab("Pad"));
            m_Scene = new ContentScene();
            m_Dir = Path.Combine(Path.GetTempPath(), "pad-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(m_Dir);
        }

        [TearDown]
        public void TearDown()
        {
            m_Scene.Dispose();
            Directory.Delete(m_Dir, true);
        }

        private static List<JObject> Listen(GameObject pad)
        {
            var messages = new List<JObject>();
            pad.GetComponentInChildren<BrokerBehaviour>(true).Broker.RegisterTopic("/MetaInfo", (topic, message) => messages.Add(JObject.Parse(message)));
            return messages;
        }

        [Test]
        public void APadWithMetadataIsSavedInAnAmlSceneAndComesBack()
        {
            var node = new Node { Name = "Manual" };
            node.Components.Add(new PadComponent { CurrentUrl = Url });
            node.Components.Add(new MetaDataComponent { MetaData = new[] { new MetaData("Material", "General", "Steel") } });
            node.Components.Add(new MetaInfoComponent());
            var view = m_Scene.Show(node);

            var pad = view.GetComponent<PadComponentView>().PadVisualization;
            Assert.That(pad.transform.parent, Is.SameAs(view.transform));
            Assert.That(pad.GetComponentInChildren<PageBrowser>().Loaded, Is.EqualTo(new[] { Url }));
            Assert.That(view.GetComponent<MeshCollider>().sharedMesh, Is.SameAs(pad.transform.Find("Grip").GetComponent<MeshFilter>().sharedMesh), "the pad is grabbed by its grip");
            var metaData = view.NodeViewModel.ComponentContainer.GetComponentsOfType<IMetaDataProvider>().SelectMany(p => p.MetaData);
            Assert.That(metaData.Select(m => (m.Name, m.Data)), Is.EquivalentTo(new[] { ("CurrentUrl", (object)Url), ("Material", "Steel") }));

            var path = Path.Combine(m_Dir, "plant.aml");
            m_Scene.Save(path);
            Assert.That(File.ReadAllText(path), Does.Contain("PadInformation"));
            var loaded = m_Scene.Load(path);

            var loadedNode = loaded.Nodes.Single();
            Assert.That(loadedNode.Name, Is.EqualTo("Manual"));
            Assert.That(loadedNode.Components.OfType<PadComponent>().Single().CurrentUrl, Is.EqualTo(Url));
            var loadedView = m_Scene.ViewOf(loadedNode);
            Assert.That(loadedView.GetComponent<PadComponentView>().PadVisualization.GetComponentInChildren<PageBrowser>().Loaded, Is.EqualTo(new[] { Url }));
            var loadedPad = loadedView.NodeViewModel.ComponentContainer.GetComponentOfType<PadComponentViewModel>();
            Assert.That(loadedPad.MetaData.Select(m => (m.Name, m.Data)), Is.EqualTo(new[] { ("CurrentUrl", (object)Url) }));
        }

        [Test]
        public void ThePadsCloseButtonRemovesItsNodeFromTheScene()
        {
            var node = new Node { Name = "Note" };
            node.Components.Add(new PadComponent { CurrentUrl = Url });
            var view = m_Scene.Show(node);
            var closed = false;
            var close = view.GetComponent<PadComponentView>().PadVisualization.GetComponentInChildren<ClosePadButton>();
            close.Clicked += () => closed = true;

            close.OnClick(new VRPointerEventData(null, close.gameObject, UnityEngine.Vector3.zero, Quaternion.identity, UnityEngine.Vector3.forward, 1f, null, null));

            Assert.That(closed && !m_Scene.Application.GetActiveScene().Nodes.Contains(node));
        }

        [Test]
        public void ARuntimePadShowsTheSelectedNodesMetadataOnItsPage()
        {
            var node = new Node { Name = "Housing" };
            var mesh = new Mesh
            {
                Vertices = new List<Vector3> { new Vector3(0, 0, 0), new Vector3(2, 0, 0), new Vector3(0, 1, 0), new Vector3(0, 0, 0.5f) },
                Triangles = new List<List<uint>> { new List<uint> { 0, 1, 2, 0, 2, 3 } }
            };
            node.Components.Add(new MeshComponent(mesh));
            node.Components.Add(new MetaDataComponent { MetaData = new[] { new MetaData("Supplier", "General", "ACME") } });
            var nodeViewModel = m_Scene.Show(node).NodeViewModel;
            var runtimePad = UnityEngine.Object.Instantiate(PadPrefab("RuntimePad", typeof(RuntimePad.RuntimePad))).GetComponent<RuntimePad.RuntimePad>();
            Engine.RunFrame(0.02f);
            var messages = Listen(runtimePad.gameObject);
            Assert.That(runtimePad.gameObject.activeSelf, Is.False, "hidden until content is shown");
            Assert.That(runtimePad.IsInformationAvailable(nodeViewModel));

            var user = new GameObject("ViewPortUser").AddComponent<ViewRUser>();
            runtimePad.ShowContent(nodeViewModel, user, Vector3.Zero, Data.Geometry.Quaternion.Identity());
            runtimePad.GetComponentInChildren<BrokerBehaviour>(true).Update();

            Assert.That(runtimePad.gameObject.activeSelf);
            Assert.That(runtimePad.GetComponentInChildren<PageBrowser>().Loaded, Is.EqualTo(new[] { "localGame://pad/MetaInfo.html" }));
            Assert.That(messages.Select(m => ((string)m["Name"], (string)m["Value"])), Is.EqualTo(new[]
            {
                ("Supplier", "ACME"), ("Name", node.ID), ("Triangles", "2"), ("Bounding Box", $"X: {2:0.00} m, Y: {1:0.00} m, Z: {0.5:0.00} m")
            }));
            runtimePad.HandleSelectionChanged(null);
            Assert.That(runtimePad.gameObject.activeSelf, Is.False);
            UnityEngine.Object.DestroyImmediate(runtimePad.gameObject);
            UnityEngine.Object.DestroyImmediate(user.gameObject);
        }
    }
}
