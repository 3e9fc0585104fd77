/*
 * Connects one plug-in client to a single set of local viewer services for the whole fixture and
 * sends it a two-component scene through the scene-transfer service. The one-time setup waits
 * until both components have arrived and checks the first transfer states. The scene-, viewport-,
 * environment-, import- and recorder-service clients then share the client's registrator and
 * sender to send commands and requests, and each test pumps the viewer with RunUntil until the
 * effect shows up. The two ordered tests run first: one reads the scene as sent, the other moves
 * the desk and removes the lamp, and the unordered tests run after that. The one-time teardown
 * disposes the transfer service, the client and the viewer services in that order.
 */
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using CalmeTro.Networklib;
using CalmeTro.NetworkServices.Environment;
using CalmeTro.NetworkServices.General;
using CalmeTro.NetworkServices.Payloads;
using CalmeTro.NetworkServices.Payloads.Data;
using CalmeTro.NetworkServices.Payloads.Planner;
using CalmeTro.NetworkServices.Recorder;
using CalmeTro.ViewR.Data.Hierarchy;
using CalmeTro.ViewR.Unity.CameraViewPoint;
using CalmeTro.ViewR.Unity.Utils;
using CalmeTro.ViewR.Unity.View;
using CalmeTro.ViewR.ViewModel;
using NUnit.Framework;
using UnityEngine;
using State = CalmeTro.NetworkServices.SceneTransferService.ServiceState;
using ViewRVector3 = CalmeTro.ViewR.Data.Geometry.Vector3;

namespace CalmeTro.NetworkServices.Executors.Tests
{
    /// <summary>
    /// A plug-in's client (015 with 017's services, on the plug-in's port) against ViewR's main scene
    /// with its services on 127.0.0.1: a scene of two components sent through the scene-transfer
    /// service, then scene, viewport, environment and import commands and requests.
    /// </summary>
    [TestFixture, NonParallelizable]
    public class ServicesTests
    {
        private ViewRServices m_ViewR;
        private Client m_Client;
        /// <summary>
        /// The transfer service takes 10f in its constructor.
        /// </summary>
        private SceneTransferService m_Transfer;
        private NetworkProcessRegistrator m_Registrator;
        private NetworkSender m_Sender;

        [OneTimeSetUp]
        public void ConnectAndSendTheScene()
        {
            // The viewer services are created before the client connects, so the connection on
            // port 31333 finds them listening.
            m_ViewR = new ViewRServices();
            m_Client = new Client(new ConnectionSettings { ConnectionTimeout = 3000, StandardPort = 31334 });
            m_Registrator = new NetworkProcessRegistrator(m_Client);
            m_Sender = new NetworkSender(m_Client);
            // The transfer service is built on the same registrator and sender the per-test
            // services use.
            m_Transfer = new SceneTransferService(m_Registrator, m_Sender, 10f);
            var states = new ConcurrentQueue<State>();
            // States are queued from whichever thread raises the event, which is why a concurrent
            // queue holds them.
            m_Transfer.StateChanged += (s, e) => states.Enqueue(e.Value);
            // Connect blocks, so RunWhile keeps the viewer running while it waits for the
            // connection to complete.
            Assert.That(ViewRServices.RunWhile(() => m_Client.Connect("localhost", 31333)), Is.True);

            // Sending is allowed only once the data channel is up.
            ViewRServices.RunUntil(() => m_Transfer.CanSend(), "the data channel");
            m_Transfer.SendData(new ConcurrentQueue<PayloadBase>(Scene()));
            // CanSend is true again when the transfer has finished, and the two top-level
            // components are then the main scene's two children.
            ViewRServices.RunUntil(() => m_ViewR.Main.Scene.transform.childCount == 2 && m_Transfer.CanSend(), "the scene");
            // ViewR starts offline, so the plug-in opens the data channel and connects to it first.
            Assert.That(states.Take(4), Is.EqualTo(new[] { State.Offline, State.WaitingForConnection, State.Idle, State.WaitingForResponseFromRemote }));
        }

        [OneTimeTearDown]
        public void Disconnect()
        {
            // The null checks let teardown run even if setup failed part way through.
            m_Transfer?.Dispose();
            m_Client?.Shutdown();
            m_ViewR?.Dispose();
        }

        /// <summary>
        /// Turns a flat coordinate list into vertices and triangles without shared indices: 18
        /// numbers give 6 vertices and the triangle indices 0 to 5.
        /// </summary>
        private static MeshPayload Mesh(string material, params float[] xyz)
        {
            var vertices = Enumerable.Range(0, xyz.Length / 3).Select(i => new Vector3Payload { X = xyz[3 * i], Y = xyz[3 * i + 1], Z = xyz[3 * i + 2] }).ToArray();
            return new MeshPayload { MaterialRef = material, Vertices = vertices, Triangles = Enumerable.Range(0, vertices.Length).Select(i => (uint)i).ToArray() };
        }

        // A desk (two triangles, oak) and a lamp (one triangle, brass), each a top-level component.
        private static PayloadBase[] Scene() => new PayloadBase[]
        {
            new PlannerMaterialPayload { ID = "Oak", Color = new ColorPayload { Red = 0.8f, Green = 0.6f, Blue = 0.4f }, Opacity = 1, Roughness = 0.5f },
            new PlannerMaterialPayload { ID = "Brass", Color = new ColorPayload { Red = 0.9f, Green = 0.8f, Blue = 0.2f }, Opacity = 1, Metallic = 1 },
            new ComponentPayload { ID = "Desk", IsTopLevel = true, LocalScale = Vector3Payload.VectorOne, Meshes = new[] { Mesh("Oak", 0, 0, 0, 1, 0, 0, 1, 1, 0, 0, 0, 0, 1, 1, 0, 0, 1, 0) } },
            new ComponentPayload { ID = "Lamp", IsTopLevel = true, LocalScale = Vector3Payload.VectorOne, Meshes = new[] { Mesh("Brass", 0, 0, 0, 0.2f, 0, 0, 0, 0.5f, 0) } },
        };

        /// <summary>
        /// Returns null when no view has the id, which the removal test waits for.
        /// </summary>
        private NodeView View(string id) => m_ViewR.Main.Scene.GetComponentsInChildren<NodeView>().SingleOrDefault(v => v.NodeViewModel.ID == id);

        /// <summary>
        /// Runs before the removal test, while both components still exist.
        /// </summary>
        [Test, Order(1)]
        public void SentSceneAppearsAsGameObjectsWithItsMeshesAndMaterials()
        {
            Assert.That(m_ViewR.SceneViewModel.NodeViewModels.Select(n => n.ID), Is.EquivalentTo(new[] { "Desk", "Lamp" }));
            foreach (var (id, vertices, color) in new[] { ("Desk", 6, new Color(0.8f, 0.6f, 0.4f)), ("Lamp", 3, new Color(0.9f, 0.8f, 0.2f)) })
            {
                var view = View(id);
                Assert.That(view.GetComponent<MeshFilter>().sharedMesh.vertexCount, Is.EqualTo(vertices), id);
                var material = view.GetComponent<MeshRenderer>().sharedMaterials.Single();
                // Comparing as Vector4 checks all four colour channels, alpha included, for exact
                // equality.
                Assert.That((Vector4)material.color, Is.EqualTo((Vector4)color), id);
            }
        }

        /// <summary>
        /// Changes the scene that every test after it sees: the lamp is gone and the desk has
        /// moved.
        /// </summary>
        [Test, Order(2)]
        public void TransformUpdateMovesANodeAndRemovalDeletesOne_ByTheDefaultIdentification()
        {
            var scene = new SceneService(m_Sender);
            // Both commands identify their node by its plain ID.
            scene.UpdateLocalPosition("Desk", new ViewRVector3(1, 2, 3));
            scene.RemoveNode("Lamp");

            // The removal disposes the node's view model, which takes its GameObject away.
            ViewRServices.RunUntil(() => View("Lamp") == null, "the removal");
            // Only the desk is left under the main scene.
            Assert.That(m_ViewR.Main.Scene.transform.childCount, Is.EqualTo(1));
            var desk = m_ViewR.SceneViewModel.NodeViewModels.Single(n => n.ID == "Desk");
            Assert.That(desk.Transform.LocalPosition, Is.EqualTo(new ViewRVector3(1, 2, 3)));
            // The node keeps (1, 2, 3), and its GameObject gets that point converted to the
            // viewer's left-handed coordinates.
            Assert.That(View("Desk").transform.localPosition, Is.EqualTo(new COSConverter().TransformPointToLHS(new ViewRVector3(1, 2, 3))));

            // A list that names a node no longer there still reaches the rest.
            scene.UpdateIsVisible(new[] { new NodeIdentificationPayload("Lamp", NodeIdentification.Id), new NodeIdentificationPayload("Desk", NodeIdentification.Id) }, false);
            // The visibility change still reaches the desk although the list's first entry names
            // the removed lamp.
            ViewRServices.RunUntil(() => !desk.Transform.IsVisible, "the hidden desk");
        }

        [Test]
        public void ThreeSixtyImageRequestOverTheControlPortWritesTheImage()
        {
            // A long folder name takes the request over LiteNetLib's single-packet size (about 1.4 KB).
            var top = Path.Combine(Path.GetTempPath(), "viewr-360-" + new string('p', 200));
            // Six folder names of 200 characters each push the full path past about 1.2 KB before
            // the file name is added.
            var folder = Path.Combine(top, new string('q', 200), new string('r', 200), new string('s', 200), new string('t', 200), new string('u', 200));
            // A 64 × 32 single image keeps the render small.
            var settings = new RecorderSettings { Resolution = new Resolution { Width = 64, Height = 32 }, RecordFormat = RecordFormat.SingleImage };
            new ThreeSixtyRecorderService(m_Registrator, m_Sender).StartRecording(Path.Combine(folder, "pano.png"), settings);
            try
            {
                // The image is written with a four-digit frame number after the requested file
                // name.
                ViewRServices.RunUntil(() => File.Exists(Path.Combine(folder, "pano0000.png")), "the 360° image");
            }
            finally
            {
                // Deleting the top folder recursively removes every nested folder and the image
                // with it.
                if (Directory.Exists(top)) Directory.Delete(top, true);
            }
        }

        [Test]
        public void ViewportAndEnvironmentSettingsReachTheirViewModels()
        {
            var environment = new EnvironmentService(m_Registrator, m_Sender);
            var gridNotice = new TaskCompletionSource<bool>();
            // The grid change is reported back to the client, and this handler completes the task
            // on the first notice.
            environment.GridChanged += (s, e) => gridNotice.TrySetResult(true);
            // The viewport looks from 3 m in front of the origin at eye height 1.6 m, with z up.
            new ViewportService(m_Registrator, m_Sender).AddViewports(new[]
            {
                new ViewportPayload { Identifier = "Entrance", Eye = new Vector3Payload { X = 0, Y = -3, Z = 1.6f }, Center = Vector3Payload.VectorZero, Up = new Vector3Payload { Z = 1 }, Fov = 50 }
            });
            environment.SetGrid(false);

            var viewports = m_ViewR.Resolve<ICameraViewportHandler>();
            // The wait ends only when both the viewport has arrived and the grid notice has come
            // back.
            ViewRServices.RunUntil(() => viewports.Viewports.Length == 1 && gridNotice.Task.IsCompleted, "the viewport and the grid notice");
            Assert.That(viewports.Viewports.Single().Identifier, Is.EqualTo("Entrance"));
            Assert.That(m_ViewR.Main.Grid.enabled, Is.False);
        }

        [Test]
        public void ScaleRequestIsAnsweredByTheImportViewModel()
        {
            // The scale is set and then read back through the same import service.
            var import = new ImportService(m_Registrator, m_Sender);
            import.SetScale(0.001f);
            var scale = new TaskCompletionSource<float>();
            import.RequestDataScale(v => scale.SetResult(v));
            // The request is answered asynchronously through the callback, which completes the
            // task.
            ViewRServices.RunUntil(() => scale.Task.IsCompleted, "the answer");
            // The answer is the value that was set, 0.001.
            Assert.That(scale.Task.Result, Is.EqualTo(0.001f));
        }
    }
}
