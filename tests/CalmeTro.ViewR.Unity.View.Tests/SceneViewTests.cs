/*
 * Exercises the scene view against a real import. SetUp clears undo history, points the import
 * view model at a test asset, and runs frames until the file's GameObject tree exists. It then
 * caches the file, assembly, Left and Right node view models and the viewport user. Each test
 * changes the model side (selection, visibility command, animation clip, drag events, scene add
 * and remove, raw meshes) and checks what the GameObjects show. Extra frames run where the views
 * update on a later frame. The last test checks the component view factory alone with private stub
 * builders.
 */
using System.IO;
using System.Linq;
using CalmeTro.ViewR.Common.UI.Command;
using CalmeTro.ViewR.Data.Animation;
using CalmeTro.ViewR.Data.Hierarchy;
using CalmeTro.ViewR.Unity.Common.User;
using CalmeTro.ViewR.Unity.Setup.Tests;
using CalmeTro.ViewR.Unity.UI.ViewModel;
using CalmeTro.ViewR.Unity.Utils;
using CalmeTro.ViewR.Unity.View.Components;
using CalmeTro.ViewR.ViewModel;
using NUnit.Framework;
using UnityEngine;
using ViewRVector3 = CalmeTro.ViewR.Data.Geometry.Vector3;
using AnimationCurve = CalmeTro.ViewR.Data.Animation.AnimationCurve;
using Keyframe = CalmeTro.ViewR.Data.Animation.Keyframe;
using Application = CalmeTro.ViewR.Data.Hierarchy.Application;

namespace CalmeTro.ViewR.Unity.View.Tests
{
    /// <summary>
    /// A model file imported through the example's main scene (its import view model) is shown by
    /// SceneView as GameObjects; selection, visibility, dragging and animation reach them.
    /// </summary>
    public class SceneViewTests : MainSceneFixture
    {
        /// <summary>
        /// Set by Import before every test; Left and Right are the assembly's first and second
        /// children.
        /// </summary>
        INodeViewModel m_File, m_Assembly, m_Left, m_Right;
        ViewRUser m_User;

        /// <summary>
        /// The scene's root transform; each top-level node gets one child GameObject here.
        /// </summary>
        private Transform Root => m_Scene.Scene.transform;

        /// <summary>
        /// Linear search over every NodeView in the scene; returns null while the node has no view
        /// yet.
        /// </summary>
        private NodeView ViewOf(INodeViewModel nodeViewModel) => m_Scene.Scene.GetComponentsInChildren<NodeView>().FirstOrDefault(v => v.NodeViewModel == nodeViewModel);

        [SetUp]
        public void Import()
        {
            // Clearing the history keeps each test's UndoLastCommand from reverting a command left
            // by an earlier test.
            CommandManager.ClearUndoHistory();
            Container.Resolve<IImportViewModel>().ImportFilePath = Path.Combine(TestContext.CurrentContext.TestDirectory, "Data", "assembly.dae");
            // Waits for root → file → assembly → two parts; the import's GameObjects only appear
            // after frames run, so the nodes are read after this.
            RunUntil(() => Root.childCount == 1 && Root.GetChild(0).childCount == 1 && Root.GetChild(0).GetChild(0).childCount == 2);
            // The import goes under a root named after the file.
            m_File = Container.Resolve<SceneViewModel>().NodeViewModels.Single();
            // Single() makes the setup fail unless the file wraps exactly one assembly.
            m_Assembly = (INodeViewModel)m_File.Transform.Children.Single();
            m_Left = (INodeViewModel)m_Assembly.Transform.Children[0];
            m_Right = (INodeViewModel)m_Assembly.Transform.Children[1];
            m_User = Container.Resolve<ViewRUsers>().ViewPortUser;
        }

        [Test]
        public void ImportedFileAppearsAsGameObjectsWithItsHierarchyMeshesAndMaterials()
        {
            var file = Root.GetChild(0);
            Assert.That(file.GetComponent<NodeView>().NodeViewModel.Name, Is.EqualTo("assembly"));
            var root = file.GetChild(0);
            Assert.That(root.GetComponent<NodeView>().NodeViewModel.Name, Is.EqualTo("Assembly"));
            Assert.That(root.name, Is.EqualTo(m_Assembly.ID), "a node's GameObject is named by its node id");
            var children = Enumerable.Range(0, 2).Select(i => root.GetChild(i).GetComponent<NodeView>()).ToArray();
            Assert.That(children.Select(v => v.NodeViewModel.Name), Is.EqualTo(new[] { "Left", "Right" }));
            Assert.That(children.Select(v => v.Parent), Is.All.SameAs(root.GetComponent<NodeView>()));

            var converter = new COSConverter();
            // Each tuple holds a part view, its expected vertex count, material name and colour.
            foreach (var (view, vertices, material, color) in new[] { (children[0], 4, "Green", Color.green), (children[1], 3, "Yellow", new Color(1, 1, 0)) })
            {
                // The view's local position is the node's position converted by the default
                // converter, which swaps y and z.
                Assert.That(view.transform.localPosition, Is.EqualTo(converter.TransformPointToLHS(view.NodeViewModel.Transform.LocalPosition)));
                Assert.That(view.GetComponent<MeshFilter>().sharedMesh.vertexCount, Is.EqualTo(vertices));
                // The collider uses the very mesh instance that is rendered.
                Assert.That(view.GetComponent<MeshCollider>().sharedMesh, Is.SameAs(view.GetComponent<MeshFilter>().sharedMesh));
                var unityMaterial = view.GetComponent<MeshRenderer>().sharedMaterials.Single();
                Assert.That((unityMaterial.name, unityMaterial.color, unityMaterial.shader.name), Is.EqualTo((material, color, "SYNEVELStandardOpaque")));
                // Exactly these three component view types are expected; any extra or missing one
                // fails EquivalentTo.
                Assert.That(view.Components.Values.Select(c => c.GetType()),
                    Is.EquivalentTo(new[] { typeof(MeshComponentView), typeof(DragComponentView), typeof(AppearanceComponentView) }));
            }
            // Guards against both parts sharing one position, which would make the per-part
            // position check prove little.
            Assert.That(children[0].transform.localPosition, Is.Not.EqualTo(children[1].transform.localPosition));
        }

        [Test]
        public void SelectionAndVisibilityReachTheGameObjects()
        {
            var left = ViewOf(m_Left).GetComponent<MeshRenderer>();
            var right = ViewOf(m_Right).GetComponent<MeshRenderer>();
            // Reads the selection float from the renderer's first material.
            float Strength(MeshRenderer r) => r.materials[0].GetFloat("_SelectionStrength");

            m_User.Selector.Select(m_Assembly);
            // The tint is applied during a frame, so one frame runs before reading it.
            Engine.RunFrame(0.02f);
            Assert.That((Strength(left), Strength(right)), Is.EqualTo((0.75f, 0.75f)), "a selected node tints its subtree");
            m_User.Selector.ClearSelection();
            Engine.RunFrame(0.02f);
            Assert.That((Strength(left), Strength(right)), Is.EqualTo((0f, 0f)));

            // Visibility needs no frame: the command disables both renderers and the collider at
            // once, and undo re-enables all three.
            CommandManager.ExecuteCommand(m_Assembly.ToggleVisibiltyCommand);
            Assert.That((left.enabled, right.enabled, left.GetComponent<MeshCollider>().enabled), Is.EqualTo((false, false, false)));
            CommandManager.UndoLastCommand();
            Assert.That((left.enabled, right.enabled, left.GetComponent<MeshCollider>().enabled), Is.EqualTo((true, true, true)));
        }

        [Test]
        public void AnimationClipPlaysItsKeysAtTheirTimes_PausesAndStops_AsTheStartViewModelRunsIt()
        {
            var startPosition = m_Left.Transform.LocalPosition;
            // One curve on Left's localPosition.z: value 1 at 0 s and 4 at 1 s.
            var clip = new AnimationClip(new[] { new AnimationCurve(m_Left.ID, "localPosition.z", new[] { new Keyframe(0f, 1f), new Keyframe(1f, 4f) }) });
            ((ViewR.Data.Hierarchy.Scene)Container.Resolve<Application>().GetActiveScene()).AddAnimationClips(new[] { clip });
            // A frame runs so the scene picks up the added clip before it is played.
            Engine.RunFrame(0.02f);
            var start = Container.Resolve<IStartViewModel>();
            float Z() => m_Left.Transform.LocalPosition.z;

            start.PlayAnimations();
            Frames(25);
            var paused = Z();
            // Partway through the clip, z lies strictly between the two key values.
            Assert.That(paused, Is.GreaterThan(1f).And.LessThan(4f), "on its way to the key at 1 s");
            start.PauseAnimations();
            Frames(10);
            // While paused, ten more frames leave both the state and z unchanged.
            Assert.That((clip.State, Z()), Is.EqualTo((AnimationClipState.Paused, paused)));

            start.PlayAnimations();
            var frames = 0;
            // The lambda counts the frames RunUntil runs after resuming, until the clip reports
            // Completed.
            RunUntil(() => { frames++; return clip.State == AnimationClipState.Completed; });
            Assert.That(frames, Is.InRange(25, 27), "the last key at 1 s of clip time");
            Assert.That(Z(), Is.EqualTo(4f));
            var view = ViewOf(m_Left).transform;
            // The view follows the final model position through the same y/z swap.
            Assert.That(view.localPosition, Is.EqualTo(new COSConverter().TransformPointToLHS(m_Left.Transform.LocalPosition)));

            start.StopAnimations();
            Frames(10);
            Assert.That(clip.State, Is.EqualTo(AnimationClipState.Stopped));
            // Stopping rewinds: after the frames the node is back at the position read before
            // play.
            Assert.That(m_Left.Transform.LocalPosition, Is.EqualTo(startPosition), "stopped, the node is where it was before the clip");
        }

        [Test]
        public void DraggingWithThePointerMovesTheNodeAsOneUndoableCommand()
        {
            var view = ViewOf(m_Right);
            var drag = view.GetComponent<DragComponentView>();
            var start = m_Right.Transform.LocalPosition;
            ((CalmeTro.ViewR.Unity.Common.User.UserData)(m_User.UserData = new CalmeTro.ViewR.Unity.Common.User.UserData())).FreeTransformEnabled = true;
            var hand = new GameObject("DragHelper");
            // Builds a pointer event from the helper object at a given point, pointing forward,
            // for the viewport user.
            VR.VREvents.VRPointerEventData At(Vector3 p) => new VR.VREvents.VRPointerEventData(hand, view.gameObject, p, Quaternion.identity, Vector3.forward, 1f, m_User, null);

            // Enter, begin, a zero-offset drag, a 0.5 drag along x and end make up one gesture.
            // One UndoLastCommand reverts all of it, so the gesture is recorded as a single
            // command.
            drag.OnVRPointerEnter(At(Vector3.zero));
            drag.OnBeginDrag(At(Vector3.zero));
            drag.OnDrag(At(Vector3.zero));
            drag.OnDrag(At(new Vector3(0.5f, 0f, 0f)));
            drag.OnEndDrag(At(new Vector3(0.5f, 0f, 0f)));

            var moved = m_Right.Transform.LocalPosition - start;
            // Engine x maps to model x under the y/z swap, so the node moves 0.5 in x as well.
            Assert.That(moved.x, Is.EqualTo(0.5f).Within(1e-4f));
            Assert.That(view.transform.localPosition, Is.EqualTo(new COSConverter().TransformPointToLHS(m_Right.Transform.LocalPosition)));
            CommandManager.UndoLastCommand();
            Assert.That(m_Right.Transform.LocalPosition, Is.EqualTo(start));
            Object.DestroyImmediate(hand);
        }

        [Test]
        public void RemovedNodeLeavesTheSceneAndLaterNodesAreAdded()
        {
            var scene = Container.Resolve<Application>().GetActiveScene();
            // Removing the file node drops its whole GameObject tree; the change appears on a
            // later frame, hence RunUntil.
            scene.RemoveNode(m_File.Node);
            RunUntil(() => Root.childCount == 0);

            var added = new Node { Name = "Added", LocalPosition = new ViewRVector3(1, 2, 3) };
            // A node added after the import still gets its own view as a direct child of the root.
            scene.AddNode(added);
            RunUntil(() => Root.childCount == 1);
            Assert.That(Root.GetChild(0).GetComponent<NodeView>().NodeViewModel.Node, Is.SameAs(added));
        }
    
        [Test]
        public void MeshesKeepTheirSubmeshesIndexFormatAndFeatureLayer()
        {
            var occ = new CalmeTro.ViewR.Data.Geometry.Mesh();
            // Tiny has three vertices and two triangle lists, so it has two submeshes, plus a
            // specially named material.
            occ.Vertices.AddRange(new[] { new ViewRVector3(0, 0, 0), new ViewRVector3(0.01f, 0, 0), new ViewRVector3(0, 0.01f, 0) });
            occ.Normals.AddRange(Enumerable.Repeat(new ViewRVector3(0, 0, 1), 3));
            occ.Triangles.Add(new System.Collections.Generic.List<uint> { 0, 1, 2 });
            occ.Triangles.Add(new System.Collections.Generic.List<uint> { 2, 1, 0 });
            occ.Materials.Add(new CalmeTro.ViewR.Data.Geometry.Material { Name = "OpenCascadeMaterial" });
            var big = new CalmeTro.ViewR.Data.Geometry.Mesh();
            // 70,000 vertices exceed the 65,535 a 16-bit index buffer can address, so the view
            // must use 32-bit indices; the index 69999 relies on that.
            big.Vertices.AddRange(Enumerable.Range(0, 70000).Select(i => new ViewRVector3(i * 0.001f, 0, i % 2)));
            big.Normals.AddRange(Enumerable.Repeat(new ViewRVector3(0, 0, 1), 70000));
            big.Triangles.Add(new System.Collections.Generic.List<uint> { 0, 1, 69999 });
            var tiny = new Node { Name = "Tiny" };
            tiny.Components.Add(new CalmeTro.ViewR.Data.MeshComponent(occ));
            var large = new Node { Name = "Large" };
            large.Components.Add(new CalmeTro.ViewR.Data.MeshComponent(big));
            Container.Resolve<Application>().GetActiveScene().AddNode(tiny);
            Container.Resolve<Application>().GetActiveScene().AddNode(large);
            // The root now holds the file, Tiny and Large, in the order they were added.
            RunUntil(() => Root.childCount == 3);

            var tinyView = Root.GetChild(1);
            var renderer = tinyView.GetComponent<MeshRenderer>();
            Assert.That(renderer.sharedMaterials.Select(m => m.name), Is.EqualTo(new[] { "OpenCascadeColors", "OpenCascadeColors" }), "one shared colour material per submesh");
            // The test expects Tiny on layer 20 with shadow casting off.
            Assert.That((tinyView.gameObject.layer, renderer.shadowCastingMode), Is.EqualTo((20, UnityEngine.Rendering.ShadowCastingMode.Off)));
            var largeView = Root.GetChild(2);
            Assert.That(largeView.GetComponent<MeshFilter>().sharedMesh.indexFormat, Is.EqualTo(UnityEngine.Rendering.IndexFormat.UInt32));
            // Large carries no material, and its view stays on layer 0, the engine's default
            // layer.
            Assert.That(largeView.gameObject.layer, Is.EqualTo(0));
        }

        [Test]
        public void ComponentViewsComeFromTheFirstBuilderThatCanCreateThem()
        {
            var model = new Model();
            var first = new Builder(false);
            var second = new Builder(true);
            var factory = new ComponentViewFactory(new IComponentViewBuilder[] { first, second, new Builder(true) });
            // The first builder refuses, so the second, the first willing one, wins even though
            // the third could also create.
            Assert.That(factory.Create(model, new ComponentViewBuilderArgs()), Is.SameAs(second.View));
            // When no builder accepts, Create returns null rather than throwing.
            Assert.That(new ComponentViewFactory(new IComponentViewBuilder[] { first }).Create(model, new ComponentViewBuilderArgs()), Is.Null);
        }

        /// <summary>
        /// Stub builder whose CanCreate answer is fixed at construction and whose Create always
        /// returns the same View instance, so results can be checked by identity.
        /// </summary>
        class Builder : IComponentViewBuilder
        {
            readonly bool m_CanCreate;
            public readonly IComponentView View = new TestView();
            public Builder(bool canCreate) { m_CanCreate = canCreate; }
            public bool CanCreate(CalmeTro.ViewR.Common.Component.IComponentViewModel componentViewModel) => m_CanCreate;
            public IComponentView Create(CalmeTro.ViewR.Common.Component.IComponentViewModel componentViewModel, ComponentViewBuilderArgs args) => View;
        }

        /// <summary>
        /// Minimal component view model; only its identity matters to the stub builders.
        /// </summary>
        class Model : CalmeTro.ViewR.Common.Component.IComponentViewModel
        {
            public bool IsEnabled { get; set; }
        }

        /// <summary>
        /// Component view that does nothing, returned by the stub builders.
        /// </summary>
        class TestView : IComponentView
        {
            public void Dispose() { }
        }
    }
}
