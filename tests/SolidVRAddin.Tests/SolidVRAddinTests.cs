/*
 * Drives the add-in end to end against SldWorks and document objects that the tests build. Connect
 * builds the add-in's dependency container and runs its connect handlers. The first test loads a
 * two-part assembly, serializes it to a ViewRSide server and checks the component tree, meshes and
 * materials that arrive. The second test checks that Start VR is refused with the licence message.
 * Both tests share a redirected HOME folder, and teardown runs the disconnect handlers before
 * restoring HOME.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Threading;
using CalmeTro.InterProcessCommunication;
using CalmeTro.Networklib;
using CalmeTro.NetworkServices.General;
using CalmeTro.NetworkServices.Payloads;
using CalmeTro.NetworkServices.Payloads.Planner;
using NUnit.Framework;
using SolidVRAddin.Installation;
using SolidVRAddin.Serialization;
using SolidVRAddin.SolidworksEventHandling;
using SolidWorks.Interop.sldworks;
using Traversal.Interfaces;
using Zenject;
using X3G_VR_Viewer.Tests;

namespace SolidVRAddin.Tests
{
    /// <summary>
    /// NonParallelizable because HOME is process-wide and the client and the ViewRSide server use
    /// fixed ports.
    /// </summary>
    [TestFixture, NonParallelizable]
    public class SolidVRAddinTests
    {
        /// <summary>
        /// HOME as it was before the test, restored in TearDown; if it was null,
        /// SetEnvironmentVariable with null removes the variable again.
        /// </summary>
        private string m_Home;
        private string m_TempHome;
        /// <summary>
        /// Set only by Connect; it stays null when a test never connects, so TearDown then skips
        /// disconnecting.
        /// </summary>
        private DiContainer m_Container;

        // The add-in keeps its log and licence under the user's home: point it at a temp folder.
        [SetUp]
        public void SetUp()
        {
            m_Home = Environment.GetEnvironmentVariable("HOME");
            m_TempHome = Directory.CreateTempSubdirectory("solidvr").FullName;
            Environment.SetEnvironmentVariable("HOME", m_TempHome);
        }

        [TearDown]
        public void TearDown()
        {
            if (m_Container != null)
            {
                // DisconnectFromSW, then free the client's port for the next test.
                m_Container.ResolveAll<IDisconnectedFromSwHandler>().ForEach(x => x.HandleDisconnectedFromSw());
                m_Container.Resolve<IClient>().Shutdown(true);
                m_Container = null;
            }
            Environment.SetEnvironmentVariable("HOME", m_Home);
            // Deletes recursively, because the add-in's log folder is created under the temp home.
            Directory.Delete(m_TempHome, true);
        }

        // What SolidVR.ConnectToSW does, keeping the container.
        private SldWorks Connect()
        {
            var sw = new SldWorks();
            var bootstrapper = new Bootstrapper();
            bootstrapper.BindAll(sw, 1);
            // The container is kept so that the test and TearDown resolve the same bound
            // instances.
            m_Container = bootstrapper.DiContainer;
            m_Container.ResolveAll<IConnectedToSwHandler>().ForEach(x => x.HandleConnectedToSw());
            return sw;
        }

        /// <summary>
        /// Builds one part component: a part document whose material values start with the given
        /// RGB, and one body whose faces all share the unit square's corners, each face with its
        /// own triangle index list. The transform has an identity rotation and translation x along
        /// X, which later shows up as the mesh instance's local X position.
        /// </summary>
        private static Component2 Part(string name, double[] rgb, double x, params int[][] faceTriangles)
        {
            var doc = new PartDoc("/parts/" + name + ".SLDPRT") { MaterialPropertyValues = new[] { rgb[0], rgb[1], rgb[2], 1, 1, 0.5, 0.4, 0, 0 } };
            // The four corners (0,0,0), (1,0,0), (1,1,0) and (0,1,0) as flat xyz triples.
            var square = new double[] { 0, 0, 0, 1, 0, 0, 1, 1, 0, 0, 1, 0 };
            var faces = faceTriangles.Select(t => new Face2 { Points = square, Triangles = t }).ToArray();
            var component = new Component2(name) { ModelDoc = doc, Transform2 = new MathTransform(new double[] { 1, 0, 0, 0, 1, 0, 0, 0, 1, x, 0, 0, 1, 0, 0, 0 }) };
            component.Bodies.Add(new Body2(name, faces));
            return component;
        }

        [Test]
        public void AnAssemblyOfTwoColouredPartsArrivesAtViewRAsComponentsMeshesAndMaterials()
        {
            // Red-1: one square face (2 triangles); Blue-1: a square and a triangle face of one colour.
            var assembly = new AssemblyDoc("/parts/Asm.SLDASM");
            var root = new Component2("Asm") { ModelDoc = assembly };
            // Red-1 has one face of two triangles (6 indices); Blue-1 has two faces, 6 + 3 = 9
            // indices, both in one colour.
            root.Children.Add(Part("Red-1", new[] { 0.8, 0.1, 0.1 }, 0, new[] { 0, 1, 2, 0, 2, 3 }));
            root.Children.Add(Part("Blue-1", new[] { 0.1, 0.2, 0.9 }, 2, new[] { 0, 1, 2, 0, 2, 3 }, new[] { 0, 1, 2 }));
            assembly.ConfigurationManager.ActiveConfiguration.RootComponent = root;

            // ViewR's side on 127.0.0.1 (018 is Unity code): the add-in's client connects to localhost:31333.
            var viewR = new ViewRSide();
            try
            {
                SldWorks sw = Connect();
                sw.ActiveDoc = assembly;
                sw.RaiseDocumentLoadNotify2("Asm", assembly.PathName);

                // What Start VR does behind the licence check; ViewR's exe is this test's server.
                m_Container.Resolve<ISwEventHandler>().SubscribeEventsOfSingleDoc();
                m_Container.Resolve<IMyFileHandler>().Initializer(Path.Combine(m_TempHome, "Documents", "SolidVR", "Logs", "SolidVR_Log.txt"));
                m_Container.Resolve<ISceneSerializer>().Serialize();

                // Polls until the server has counted a ProcessScene call; the message includes the
                // server state, which helps when the wait times out.
                ViewRSide.WaitFor(() => viewR.Imports > 0, "the scene's import; ViewR state " + viewR.State);
                // Closes the log stream before TearDown deletes the temp home that holds it.
                Logging.SolidVRLog.ClosefileStream();

                var components = viewR.Received.OfType<ComponentPayload>().ToDictionary(c => c.ID);
                var materials = viewR.Received.OfType<PlannerMaterialPayload>().ToDictionary(m => m.ID);
                // Every received payload must be either a component or a material.
                Assert.That(viewR.Received.Count, Is.EqualTo(components.Count + materials.Count));
                Func<ComponentInstancePayload, ComponentPayload> of = i => components[i.ComponentRef];
                // IDs are compared by their part before the first colon, so "Red-1:x" gives
                // "Red-1".
                Func<ComponentPayload, string> name = c => c.ID.Split(':')[0];

                var scene = components.Values.Single(c => c.IsTopLevel);
                Assert.That(scene.ID, Is.EqualTo("Solidworks Scene"));
                var main = of(scene.Instances.Single());
                var asm = of(main.Instances.Single());
                Assert.That(new[] { name(main), name(asm) }, Is.EqualTo(new[] { "Main", "Asm" }));
                Assert.That(asm.Instances.Select(i => name(of(i))), Is.EquivalentTo(new[] { "Red-1", "Blue-1" }));
                // Seven components: the scene, Main, Asm, Red-1, Blue-1, and one mesh-bearing
                // component for each part.
                Assert.That(components.Count, Is.EqualTo(7));
                // One material per part colour; Blue-1's two faces share a colour, so they share
                // one material.
                Assert.That(materials.Count, Is.EqualTo(2));

                // Vertices are not shared between triangles: Red-1 has 2 × 3 = 6 and Blue-1 has 3
                // × 3 = 9, and the triangle index arrays have the same lengths.
                foreach (var (part, vertices, rgb, x) in new[] { ("Red-1", 6, new[] { 0.8f, 0.1f, 0.1f }, 0f), ("Blue-1", 9, new[] { 0.1f, 0.2f, 0.9f }, 2f) })
                {
                    var leaf = asm.Instances.Select(of).Single(c => name(c) == part);
                    var meshInstance = leaf.Instances.Single();
                    var mesh = of(meshInstance).Meshes.Single();
                    Assert.That(name(of(meshInstance)), Is.EqualTo(part));
                    Assert.That(meshInstance.Transform.LocalPosition.X, Is.EqualTo(x));
                    Assert.That(mesh.Vertices.Length, Is.EqualTo(vertices), part);
                    Assert.That(mesh.Triangles.Length, Is.EqualTo(vertices), part);
                    var colour = materials[mesh.MaterialRef].Color;
                    // The double RGB values arrive as floats, so they are compared within 1e-6.
                    Assert.That(new[] { colour.Red, colour.Green, colour.Blue }, Is.EqualTo(rgb).Within(1e-6f), part);
                }
            }
            finally
            {
                // Disposed in finally, so the server's ports are freed even when an assertion
                // fails.
                viewR.Dispose();
            }
        }

        [Test]
        public void StartVrIsRefusedWithTheLicenceMessage()
        {
            SldWorks sw = Connect();
            sw.ActiveDoc = new PartDoc("/parts/Plate.SLDPRT");
            // Start VR is enabled only once SolidWorks reports the document loaded.
            Assert.That(sw.InvokeCallback("EnableStartVR"), Is.EqualTo(0));
            sw.RaiseDocumentLoadNotify2("Plate", "/parts/Plate.SLDPRT");
            Assert.That(sw.InvokeCallback("EnableStartVR"), Is.EqualTo(1));

            sw.InvokeCallback("StartVRClicked");

            // Exactly one message box is expected, carrying the German text first and the English
            // text inside it.
            Assert.That(sw.Messages, Has.Exactly(1).StartsWith("Ihre Lizenz ist ungültig").And.Contains("Your license is invalid or has expired"));
            // Stop VR stays disabled, since VR never started.
            Assert.That(sw.InvokeCallback("EnableStopVR"), Is.EqualTo(0));
        }
    }
}
