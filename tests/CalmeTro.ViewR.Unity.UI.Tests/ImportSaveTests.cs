/*
 * Checks import and save through view models resolved from the scene's container. ImportAssembly
 * sets a file path and runs frames until the scene view shows Left and Right; other tests call it
 * too. The save test writes the shown hierarchy as text and saves it to a unique AML file. It then
 * loads the file back and compares the two texts. The last test calls ImporterFactory.Make on file
 * names directly.
 */
using System;
using System.IO;
using System.Linq;
using CalmeTro.ViewR.Unity.Setup.Tests;
using CalmeTro.ViewR.Unity.UI.ViewModel;
using CalmeTro.ViewR.Unity.View;
using CalmeTro.ViewR.ViewModel;
using NUnit.Framework;
using UnityEngine;
using UnityHost;

namespace CalmeTro.ViewR.Unity.UI.Tests
{
    /// <summary>
    /// Files go in through 074's ImportViewModel and out through its SaveViewModel, with the
    /// program's ImporterFactory and ImportCommandFactory (073's ViewModelInstaller) and
    /// SaveSceneCommandFactory with the AML scene saver (ServicesInstaller).
    /// assembly.dae: node Assembly with Left (a quad at -1, 0, 0) and Right (a triangle at 1, 0, 2).
    /// </summary>
    public class ImportSaveTests : MainSceneFixture
    {
        /// <summary>
        /// The path is resolved under the test run's directory.
        /// </summary>
        static readonly string Dae = Path.Combine(TestContext.CurrentContext.TestDirectory, "Data", "assembly.dae");

        IImportViewModel m_Import;
        SceneViewModel m_SceneViewModel;

        [SetUp]
        public void SetUp()
        {
            m_Import = m_Scene.Container.Resolve<IImportViewModel>();
            m_SceneViewModel = m_Scene.Container.Resolve<SceneViewModel>();
        }

        /// <summary>Imports assembly.dae through the view model and waits until SceneView shows it.</summary>
        public static INodeViewModel ImportAssembly(MainScene scene)
        {
            scene.Container.Resolve<IImportViewModel>().ImportFilePath = Dae;
            // Done when exactly two views are named Left or Right; the import fills the scene over
            // several frames.
            RunUntil(() => Shown(scene).Count(v => v.NodeViewModel.Name == "Left" || v.NodeViewModel.Name == "Right") == 2);
            // Takes the last node view model to be the file just imported.
            return scene.Container.Resolve<SceneViewModel>().NodeViewModels.Last();
        }

        static NodeView[] Shown(MainScene scene) => scene.Scene.GetComponentsInChildren<NodeView>();

        // The scene as shown: each node's name, local position and vertex count, children in order.
        string Describe(Transform t)
        {
            // Recurses only into children that have a NodeView. A node without a mesh counts 0
            // vertices, and Right's text ends in #3().
            var view = t.GetComponent<NodeView>();
            var node = view.NodeViewModel;
            var mesh = t.GetComponent<MeshFilter>()?.sharedMesh;
            return $"{node.Name}@{node.Transform.LocalPosition}#{mesh?.vertexCount ?? 0}(" +
                   string.Join(",", Enumerable.Range(0, t.childCount).Select(i => t.GetChild(i)).Where(c => c.GetComponent<NodeView>() != null).Select(Describe)) + ")";
        }

        [Test]
        public void Import_FileLandsInSceneViewModelAndSceneView_WithProgressShown()
        {
            bool progressShown = false;
            // OR-ed on every property change, because the bar is on only while the import runs.
            m_Scene.MainViewModel.PropertyChanged += (s, e) => progressShown |= m_Scene.MainViewModel.IsProgressbarActive;

            var file = ImportAssembly(m_Scene);

            var assembly = (INodeViewModel)file.Transform.Children.Single();
            Assert.That(assembly.Name, Is.EqualTo("Assembly"));
            Assert.That(assembly.Transform.Children.Cast<INodeViewModel>().Select(n => n.Name), Is.EqualTo(new[] { "Left", "Right" }));
            var right = Shown(m_Scene).Single(v => v.NodeViewModel.Name == "Right");
            Assert.That(right.GetComponent<MeshFilter>().sharedMesh.vertexCount, Is.EqualTo(3));
            Assert.That(right.transform.parent.GetComponent<NodeView>().NodeViewModel, Is.SameAs(assembly));
            Assert.That(progressShown && !m_Scene.MainViewModel.IsProgressbarActive && !m_Import.ImportActive, "the progress bar is shown during the import and hidden after it");
        }

        [Test]
        public void SaveAsAml_ThenLoad_GivesTheSameScene()
        {
            ImportAssembly(m_Scene);
            string before = string.Join(";", m_Scene.Scene.transform.Cast<Transform>().Select(Describe));
            // A unique name under persistentDataPath keeps runs apart.
            string aml = Path.Combine(Application.persistentDataPath, "scene-" + Guid.NewGuid().ToString("N") + ".aml");
            var save = m_Scene.Container.Resolve<ISaveViewModel>();

            save.FilePath = aml;
            RunUntil(() => !save.InProgress);
            Assert.That(File.Exists(aml));

            // Kept so that the wait below requires a new single root and does not return on the
            // old one.
            var firstRoot = m_SceneViewModel.NodeViewModels.Single();
            m_Import.LoadFilePath = aml;
            // Also waits for four shown nodes, so the loaded hierarchy is complete before it is
            // described.
            RunUntil(() => !m_Import.ImportActive && m_SceneViewModel.NodeViewModels.Count == 1 && m_SceneViewModel.NodeViewModels[0] != firstRoot
                                         && Shown(m_Scene).Length == 4);

            Assert.That(string.Join(";", m_Scene.Scene.transform.Cast<Transform>().Select(Describe)), Is.EqualTo(before));
            File.Delete(aml);
        }

        [Test]
        public void ImporterFactory_PicksReaderByExtension_IgnoringCase_NullForUnknown()
        {
            var factory = m_Scene.Container.Resolve<ImporterFactory>();

            // The match ignores letter case and directories, so a/B.DAE gets the same reader as a
            // .dae file.
            Assert.That(factory.Make("a/B.DAE"), Is.InstanceOf<ViewR.IO.Import.AutodeskFBX.ADFileReader>());
            Assert.That(factory.Make("b.aml"), Is.InstanceOf<ViewR.IO.AutomationML.Reader.AMLSceneFileReader>());
            Assert.That(factory.Make("c.gltf"), Is.InstanceOf<ViewR.IO.Import.GLTF.GLTFFileReader>());
            // An unknown extension gives null rather than an exception.
            Assert.That(factory.Make("d.unknown"), Is.Null);
        }
    }
}
