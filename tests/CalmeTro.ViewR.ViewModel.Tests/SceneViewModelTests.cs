/*
 * Tests the view-model layer without the engine. SetUp builds a fresh Application, a locator, a
 * component view-model factory with mesh, trail-renderer and metadata builders, and a
 * SceneViewModel that turns scene nodes into node view models. Tree() gives each test a root → arm
 * → hand hierarchy with a two-vertex mesh on arm. The tests change the scene or the view models
 * directly and check that both sides agree at once, with no frames to run.
 */
using System.Collections.Generic;
using System.Linq;
using CalmeTro.ViewR.Common.Component;
using CalmeTro.ViewR.Common.Selection;
using CalmeTro.ViewR.Common.UI.Command;
using CalmeTro.ViewR.Data;
using CalmeTro.ViewR.Data.Component;
using CalmeTro.ViewR.Data.Geometry;
using CalmeTro.ViewR.Data.Hierarchy;
using CalmeTro.ViewR.Unity.Common.ViewModel;
using CalmeTro.ViewR.ViewModel.Components;
using CalmeTro.ViewR.ViewModel.Components.Builder;
using NUnit.Framework;

namespace CalmeTro.ViewR.ViewModel.Tests
{
    public class SceneViewModelTests
    {
        private Application m_Application;
        private NodeViewModelLocator m_Locator;
        private SceneViewModel m_SceneViewModel;

        [SetUp]
        public void SetUp()
        {
            // A static undo history is shared across tests, so it is cleared before each one.
            CommandManager.ClearUndoHistory();
            m_Application = new Application();
            m_Locator = new NodeViewModelLocator();
            var componentFactory = new ComponentViewModelFactory(new IComponentViewModelBuilder[]
            {
                new MeshComponentViewModelBuilder(), new TrailRendererComponentViewModelBuilder(), new MetaDataComponentViewModelBuilder()
            });
            // The same locator is passed to the node builder, so every view model it builds can be
            // found by path, name or id.
            var builderFactory = new NodeViewModelBuilderFactory(new NodeViewModelBuilder(componentFactory, m_Locator));
            // Its constructor builds view models for nodes already in the scene, as the
            // null-factory check below shows.
            m_SceneViewModel = new SceneViewModel(m_Application, builderFactory);
        }

        private static Node Tree()
        {
            var root = new Node { Name = "root" };
            var arm = new Node { Name = "arm", LocalPosition = new Vector3(0, 1, 0) };
            // Vertices (0,0,0) and (2,4,6) give a bounding box centred at (1,2,3).
            var mesh = new Mesh { Vertices = new List<Vector3> { new Vector3(0, 0, 0), new Vector3(2, 4, 6) } };
            arm.Components.Add(new MeshComponent(mesh));
            arm.Children.Add(new Node { Name = "hand" });
            root.Children.Add(arm);
            return root;
        }

        [Test]
        public void ViewModelsFollowTheSceneSelectionVisibilityAndComponents()
        {
            Node root = Tree();
            m_Application.GetActiveScene().AddNode(root);

            INodeViewModel rootVm = m_SceneViewModel.NodeViewModels.Single();
            // Paths are node names joined by slashes, starting from the scene root.
            INodeViewModel armVm = m_Locator.LocateByPath("root/arm");
            INodeViewModel handVm = m_Locator.LocateByPath("root/arm/hand");
            Assert.That(rootVm.Node, Is.SameAs(root));
            Assert.That(armVm.Transform.Parent, Is.SameAs(rootVm));
            var meshVm = armVm.ComponentContainer.GetComponentOfType<IMeshComponentViewModel>();
            Assert.That(meshVm.BoundingBox.Center, Is.EqualTo(new Vector3(1, 2, 3)));

            // Selection marks the parents above and the children below.
            armVm.OnSelect(new SelectionEventArgs(null));
            Assert.That(new[] { armVm.IsSelected, rootVm.HasSelectedChild, handVm.HasSelectedParent }, Is.All.True);
            // Deselecting clears the flags on all three levels again.
            armVm.OnDeselect(new SelectionEventArgs(null));
            Assert.That(new[] { armVm.IsSelected, rootVm.HasSelectedChild, handVm.HasSelectedParent }, Is.All.False);

            // Hiding a node hides its subtree and disables its components; undo shows it again.
            meshVm.IsEnabled = true;
            CommandManager.ExecuteCommand(armVm.ToggleVisibiltyCommand);
            Assert.That(handVm.Transform.IsVisibleInHierarchy, Is.False);
            Assert.That(meshVm.IsEnabled, Is.False);
            CommandManager.UndoLastCommand();
            Assert.That(handVm.Transform.IsVisibleInHierarchy, Is.True);
            Assert.That(meshVm.IsEnabled, Is.True);

            // Transform edits reach the node, and components added to the node get view models.
            armVm.Transform.Translate(new Vector3(1, 0, 0), Transformation.Space.Local);
            Assert.That(armVm.Node.LocalPosition, Is.EqualTo(new Vector3(1, 1, 0)));
            var added = new List<IComponentViewModel>();
            armVm.ComponentContainer.ComponentsChanged += (s, e) => added.Add(e.Element);
            // A trail renderer with no points still gets a view model, which the ComponentsChanged
            // handler records.
            armVm.Node.Components.Add(new TrailRendererComponent(new TrailRenderer(new Vector3[0])));
            Assert.That(added.Single(), Is.InstanceOf<TrailRendererViewModel>());
            // A component the factory makes no view model for comes and goes without one.
            var spline = new Data.Spline.SplineComponent();
            armVm.Node.Components.Add(spline);
            armVm.Node.Components.Remove(spline);
            // The count stays at one: neither adding nor removing the spline raised
            // ComponentsChanged.
            Assert.That(added, Has.Count.EqualTo(1));

            // Removing the node from the scene disposes its view models.
            m_Application.GetActiveScene().RemoveNode(root);
            Assert.That(m_SceneViewModel.NodeViewModels, Is.Empty);
            // Disposal also unregisters the view models from the locator, so a lookup by the
            // hand's id returns null.
            Assert.That(m_Locator.LocateById(handVm.ID), Is.Null);
        }

        [Test]
        public void LoadingASceneReplacesTheViewModelsAndResetRestoresTheLoadedPose()
        {
            m_Application.GetActiveScene().AddNode(Tree());
            var oldRoot = m_SceneViewModel.NodeViewModels.Single();

            // LoadScene replaces the active scene, so the old root view model gives way to one
            // built for the new tree.
            m_Application.LoadScene(new Scene(new[] { Tree() }));
            var armVm = m_Locator.LocateByPath("root/arm");
            armVm.Transform.LocalPosition = new Vector3(5, 5, 5);
            // ResetScene moves the nodes back to their pose at load time, so arm returns from
            // (5,5,5) to (0,1,0) and its view model stays the same instance.
            m_SceneViewModel.ResetScene();

            Assert.That(m_SceneViewModel.NodeViewModels.Single(), Is.Not.SameAs(oldRoot));
            Assert.That(m_Locator.LocateByName("arm").Single(), Is.SameAs(armVm));
            Assert.That(armVm.Node.LocalPosition, Is.EqualTo(new Vector3(0, 1, 0)));
        }

        [Test]
        public void UnknownPathsAndMissingBuilderFactoryAreReported()
        {
            m_Application.GetActiveScene().AddNode(Tree());

            // Failure depends on depth: an unknown first segment gives null, while an unknown
            // segment under a found node throws with the full path in the message.
            Assert.That(m_Locator.LocateByPath("nowhere"), Is.Null);
            Assert.That(() => m_Locator.LocateByPath("root/leg"), Throws.Exception.With.Message.EqualTo("Failed to locate path: root/leg"));
            Assert.That(() => new SceneViewModel(m_Application, null), Throws.TypeOf<NodeViewModelBuilderNotAvailableException>(), "the nodes already in the scene are built at once");
            Assert.That(() => m_Application.GetActiveScene().AddNode(new Node()), Throws.TypeOf<NodeViewModelBuilderNotAvailableException>());
        }

        [Test]
        public void ImportProgressMovesOnlyInStepsAboveFivePercent()
        {
            // A null constructor argument is enough to exercise progress reporting.
            var importer = new FileImporterViewModel(null);

            importer.ReportProgress(0.4f);
            importer.ReportProgress(0.44f);
            // 0.4 is accepted, but 0.44 differs from it by only 0.04 and is ignored, leaving 0.3.
            // 0.46 differs by 0.06 and is taken, giving 0.345. Each expected value is 0.75 times
            // the accepted report.
            Assert.That(importer.ImportProgress, Is.EqualTo(0.3f).Within(1e-6f));
            importer.ReportProgress(0.46f);
            Assert.That(importer.ImportProgress, Is.EqualTo(0.345f).Within(1e-6f));
        }
    }
}
