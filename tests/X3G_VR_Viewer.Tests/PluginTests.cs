/*
 * Runs the plug-in in-process against a local receiver, ViewRSide, that records what arrives, and
 * checks the whole exchange: licence check, document import, scene camera, and the updates sent
 * when articles move, vanish or are hidden. The shared fixture fills the planner document,
 * initializes the plug-in, raises the open and loaded events in that order, and waits for one
 * finished import. Its tests then change the same document, so each one reads only commands
 * recorded after its own mark. Two further fixtures start their own plug-in, one with an unnamed
 * body and one without a licensed host.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using CalmeTro.Networklib;
using CalmeTro.NetworkServices.Payloads;
using CalmeTro.NetworkServices.Payloads.Data;
using CalmeTro.NetworkServices.Payloads.Planner;
using CalmeTro.ViewR.Data.Hierarchy;
using NUnit.Framework;
using X3g.Plugin;
using State = CalmeTro.NetworkServices.SceneTransferService.ServiceState;

namespace X3G_VR_Viewer.Tests
{
    /// <summary>
    /// Runs once around every fixture in this namespace.
    /// </summary>
    [SetUpFixture]
    public class TestHome
    {
        // The plug-in keeps its user config and logs below the user folder: the test host's own HOME
        // (test.runsettings), removed afterwards.
        public static string VrViewerFolder => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PeltaVo", "VR-Viewer");

        [OneTimeSetUp]
        public void KeepLocalAddressOnLoopback()
        {
            // Pins the address the plug-in reports to loopback, where the receiver is reached.
            Helper.LocalIPAddressOverride = "127.0.0.1";
        }

        [OneTimeTearDown]
        public void RemoveUserFolder()
        {
            var home = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);
            // Deletes only a profile folder carrying the test home's name, so any other user
            // folder is left alone.
            if (home.EndsWith("X3G_VR_Viewer.Tests.home") && Directory.Exists(home))
                Directory.Delete(home, true);
        }
    }

    // The plug-in as pCon runs it, behind the licence (the test's host enables the licence feature),
    // with ViewR's side on 127.0.0.1: the plug-in connects by itself and synchronises the document.
    [TestFixture, NonParallelizable, SetUICulture("en-US")]
    public class SynchronisationTests
    {
        internal class LicensedHost : IAppManager
        {
            /// <summary>
            /// Every feature counts as enabled, so the plug-in's licence check passes.
            /// </summary>
            public bool IsFeatureEnabled(string feature) => true;
        }

        /// <summary>
        /// Shared by all tests of the fixture, which change its document in turn.
        /// </summary>
        private PluginRoot m_Plugin;
        private ViewRSide m_ViewR;

        [OneTimeSetUp]
        public void StartViewRAndThePlugin()
        {
            m_ViewR = new ViewRSide();
            m_Plugin = new PluginRoot { X3gApp = new LicensedHost() };
            // The document is filled before initialization, and the open event comes before the
            // scene-loaded one.
            PlannerDocument.Fill(m_Plugin);
            Assert.That(m_Plugin.X3gInitialize(TestContext.CurrentContext.TestDirectory), Is.True);
            m_Plugin.X3gEvent(EventType.DocumentOpened, null);
            m_Plugin.X3gEvent(EventType.SceneLoaded, null);
            // Waits for exactly one import that has reached Finished.
            ViewRSide.WaitFor(() => m_ViewR.Imports == 1 && m_ViewR.State == State.Finished, "the document's import");
        }

        [OneTimeTearDown]
        public void Stop()
        {
            // Null-conditional, because set-up may fail before either field is assigned.
            m_Plugin?.X3gFinalize();
            m_ViewR?.Dispose();
        }

        [Test]
        public void TheTwoArticlesArriveWithTheirMeshesAndMaterial()
        {
            // ToDictionary throws on a repeated ID, so this also checks for one component per
            // entity.
            var components = m_ViewR.Received.OfType<ComponentPayload>().ToDictionary(c => c.ID);
            // The camera's entity arrives as an empty component: one per entity, whatever their order.
            Assert.That(components.Keys, Is.EquivalentTo(new[] { "C-1", "A-1", "A-2", "DeskBody", "ShelfBody" }));
            var desk = components["A-1"];
            // A scale of 0.001 on the top-level article turns millimetres into metres.
            Assert.That(desk.IsTopLevel && desk.LocalScale.X == 0.001f, Is.True, "top level, millimetres to metres");
            Assert.That(desk.ArticleInfo["Article number"], Is.EqualTo("DESK-100"));
            Assert.That(desk.Instances.Single().ComponentRef, Is.EqualTo("DeskBody"));
            // A-2's single instance is expected at 1500 along X.
            Assert.That(components["A-2"].Instances.Single().Transform.LocalPosition.X, Is.EqualTo(1500f));

            var mesh = components["DeskBody"].Meshes.Single();
            // The vertices must match the source triangle in the same order, with one triangle
            // indexing 0, 1, 2.
            Assert.That(mesh.Vertices.Select(v => new[] { v.X, v.Y, v.Z }),
                Is.EqualTo(PlannerDocument.Triangle.Select(v => new[] { v.x, v.y, v.z })));
            Assert.That(mesh.Triangles, Is.EqualTo(new uint[] { 0, 1, 2 }));
            Assert.That(mesh.MaterialRef, Is.EqualTo("Oak"));

            var material = m_ViewR.Received.OfType<PlannerMaterialPayload>().Single();
            // Roughness and the red channel are compared as text, with red formatted to one
            // decimal.
            Assert.That(new[] { material.ID, material.Roughness.ToString(), material.Color.Red.ToString("0.0") }, Is.EqualTo(new[] { "Oak", "0.5", "0.8" }));
            Assert.That(m_ViewR.Received.OfType<EnvironmentMapPayload>().Single().Bytes, Is.Not.Empty);
        }

        [Test]
        public void TheSceneCameraArrivesAsViewport()
        {
            // Exactly one add command, carrying exactly one viewport.
            var viewport = m_ViewR.Commands("Viewport_ViewRProcess_AddMultiple").Single()
                .Get<ViewportPayload[]>("Viewport_Data_ViewportData").Single();
            Assert.That(viewport.Identifier, Is.EqualTo("Entrance"));
            Assert.That(new[] { viewport.Eye.Y, viewport.Eye.Z, (float)viewport.Fov }, Is.EqualTo(new[] { -3000f, 1600f, 50f }));
        }

        // The transform message is 1.2 KB, more than one packet before MTU discovery: 014 sends
        // ReliableOrdered, which LiteNetLib 2.1.5 fragments.
        [Test]
        public void MovingAnArticleSendsItsTransform()
        {
            // Commands recorded before the mark are ignored, so earlier tests' traffic cannot
            // satisfy this one.
            var mark = m_ViewR.Mark;
            PlannerDocument.Move(DbEntity.FromId("A-1"), 250, 400);

            ViewRSide.WaitFor(() => m_ViewR.Commands("Scene_ViewRProcess_UpdateTransform", mark).Any(), "the transform");
            var command = m_ViewR.Commands("Scene_ViewRProcess_UpdateTransform", mark).First();
            var node = command.Get<NodeIdentificationPayload[]>("Scene_Data_Identifier").Single();
            // The node is addressed by article id and body id joined with a slash, as a secondary
            // identification.
            Assert.That(new object[] { node.Identifier, node.NodeIdentification }, Is.EqualTo(new object[] { "A-1/DeskBody", NodeIdentification.Secondary }));
            var position = command.Get<Vector3Payload>("Scene_Data_LocalPosition");
            Assert.That(new[] { position.X, position.Y }, Is.EqualTo(new[] { 250f, 400f }));
        }

        [Test]
        public void DeletingAnArticleSendsItsRemoval()
        {
            var mark = m_ViewR.Mark;
            // The entity is marked invalid and the selection-changed event is raised after it; a
            // removal is expected to follow.
            DbEntity.FromId("A-2").Valid = false;
            m_Plugin.X3gEvent(EventType.DocumentSelectionChanged, null);

            ViewRSide.WaitFor(() => m_ViewR.Commands("Scene_ViewRProcess_RemoveNode", mark).Any(), "the removal");
            var node = m_ViewR.Commands("Scene_ViewRProcess_RemoveNode", mark).Single().Get<NodeIdentificationPayload[]>("Scene_Data_Identifier").Single();
            // A removed article is named by its own id, with primary identification.
            Assert.That(new object[] { node.Identifier, node.NodeIdentification }, Is.EqualTo(new object[] { "A-2", NodeIdentification.Primary }));
        }

        // Each geometry update wraps the entity in a new adapter, which must let go of the entity's
        // property event once handled (the stand-in's event, read through its backing field).
        [Test]
        public void GeometryUpdatesLeaveNoSubscriptionsOnTheEntity()
        {
            var entity = DbEntity.FromId("A-1");
            // Reads the event's private backing field through reflection to count its handlers; a
            // null field counts as none.
            var field = typeof(PropertyProvider).GetField("PropertiesChanged", BindingFlags.Instance | BindingFlags.NonPublic);
            Func<int> subscribers = () => ((Delegate)field.GetValue(entity.GetPropertyProvider()))?.GetInvocationList().Length ?? 0;
            var before = subscribers();
            // Three updates, each with a new adapter; the count must end where it began.
            for (var i = 0; i < 3; i++)
                m_Plugin.Document.RaiseGeometryUpdated(entity, false);
            Assert.That(subscribers(), Is.EqualTo(before));
        }

        [Test]
        public void HidingALayerSendsTheVisibilityOfItsArticles()
        {
            // ViewR reports Idle after the import, as 018 does; the plug-in then counts as synchronised.
            var mark = m_ViewR.Mark;
            // Returns the identifiers from visibility commands after the mark whose flag equals
            // the argument.
            Func<bool, string[]> sent = visible => m_ViewR.Commands("Scene_ViewRProcess_UpdateIsVisible", mark)
                .Where(c => c.Get<bool>("Scene_Data_IsVisible") == visible)
                .SelectMany(c => c.Get<NodeIdentificationPayload[]>("Scene_Data_Identifier").Select(n => n.Identifier)).ToArray();
            // First waits for A-1 to be reported visible, the sign that the plug-in counts as
            // synchronised.
            ViewRSide.WaitFor(() => sent(true).Contains("A-1"), "the visibility sent once synchronised");

            m_Plugin.Document.Layers.GetLayer("Furniture").Visible = false;
            // Unlike the other waits, this one also hands WaitFor the viewer's RaiseRendering.
            ViewRSide.WaitFor(() => sent(false).Any(), "the hidden layer's articles", m_Plugin.Viewer.RaiseRendering);
            // Exactly A-1, and nothing else, is reported hidden.
            Assert.That(sent(false), Is.EqualTo(new[] { "A-1" }));
        }
    }

    // A body that pCon leaves unnamed arrives under the id its article's instance refers to.
    [TestFixture, NonParallelizable, SetUICulture("en-US")]
    public class UnnamedBodyTests
    {
        [Test]
        public void AnUnnamedBodyArrivesUnderTheIdItsArticleRefersTo()
        {
            // The test uses its own receiver, disposed when the test ends.
            using (var viewR = new ViewRSide())
            {
                var plugin = new PluginRoot { X3gApp = new SynchronisationTests.LicensedHost() };
                PlannerDocument.Fill(plugin);
                // Clears the name of the body component that A-2's first instance refers to.
                DbEntity.FromId("A-2").Geometry.Instances[0].Component.Name = null;
                Assert.That(plugin.X3gInitialize(TestContext.CurrentContext.TestDirectory), Is.True);
                try
                {
                    plugin.X3gEvent(EventType.DocumentOpened, null);
                    plugin.X3gEvent(EventType.SceneLoaded, null);
                    ViewRSide.WaitFor(() => viewR.Imports == 1 && viewR.State == State.Finished, "the document's import");
                }
                finally
                {
                    // The plug-in is finalized even when the import wait fails.
                    plugin.X3gFinalize();
                }
                var components = viewR.Received.OfType<ComponentPayload>().ToDictionary(c => c.ID);
                // The body's id is not known in advance, so it is looked up through the reference
                // in A-2's instance.
                var body = components[components["A-2"].Instances.Single().ComponentRef];
                Assert.That(body.Meshes.Single().MaterialRef, Is.EqualTo("Oak"));
            }
        }
    }

    // Without the host's licence feature (the pCon stand-in enables none) Start ViewR is refused.
    [TestFixture, NonParallelizable, SetUICulture("en-US")]
    public class LicenceTests
    {
        [Test]
        public void StartViewRIsRefusedWithoutTheLicenceFeature()
        {
            // No host is set, so no licence feature is available.
            var plugin = new PluginRoot();
            PlannerDocument.Fill(plugin);
            Assert.That(plugin.X3gInitialize(TestContext.CurrentContext.TestDirectory), Is.True);
            var console = Console.Out;
            var shown = new StringWriter();
            // Console output is captured so the message shown to the user can be read.
            Console.SetOut(shown);
            try
            {
                plugin.X3gAction("SYNEVEL::pConViewR::Start", null);
            }
            finally
            {
                // Restored before finalizing, even if the action throws.
                Console.SetOut(console);
                plugin.X3gFinalize();
            }
            Assert.That(shown.ToString(), Does.Contain("Error: No licence for the VR-Viewer was found."));
            // The absence of a log folder under the user folder shows that start-up never began.
            Assert.That(Directory.Exists(Path.Combine(TestHome.VrViewerFolder, "Logs")), Is.False, "ViewR's start (its log folder) never began");
        }
    }
}
