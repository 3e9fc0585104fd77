/*
 * Drives the main scene's UI through view models resolved from the fixture's Container. Each test
 * sets an import file path and runs frames with RunUntil until a view or a flag shows the import
 * has ended. It then checks the progress bar, the console text captured in Out, the active scene's
 * nodes or the viewport camera. The failure test assumes the active scene starts with no nodes.
 */
using System.IO;
using System.Linq;
using CalmeTro.ViewR.Unity.Common.User;
using CalmeTro.ViewR.Unity.UI.ViewModel;
using NUnit.Framework;
using UnityEngine;
using UnityEngine.UI;
using ViewRQuaternion = CalmeTro.ViewR.Data.Geometry.Quaternion;
using ViewRVector3 = CalmeTro.ViewR.Data.Geometry.Vector3;

namespace CalmeTro.ViewR.Unity.Setup.Tests
{
    /// <summary>
    /// The main scene's UI part (MainScene.UI.cs): the progress bar as the UI configuration binds
    /// it, SmartLog's messages on the console, fit view.
    /// </summary>
    public class MainSceneUITests : MainSceneFixture
    {
        /// <summary>
        /// The good file the tests import. Its node named Right getting a view is the sign that the
        /// import finished.
        /// </summary>
        private static readonly string Assembly = Path.Combine(Dir, "Data", "assembly.dae");

        [Test]
        public void AnImport_ShowsTheProgressBar_AsTheUIConfigurationBindsIt()
        {
            var bar = m_Scene.Configuration.ProgressBar;
            bool shown = false;
            Container.Resolve<IImportViewModel>().ImportFilePath = Assembly;
            RunUntil(() =>
            {
                // Sampled and OR-ed on every frame, because the bar is active only while the
                // import runs and a single check after RunUntil would miss it.
                shown |= bar.gameObject.activeSelf;
                // Waiting for the view alone is not enough; the view model's progress flag must
                // also have dropped.
                return View("Right") != null && !m_Scene.MainViewModel.IsProgressbarActive;
            });
            // One more frame lets the UI react to the flag going false before the bar's activeSelf
            // is read.
            Frames(1);

            Assert.That((shown, bar.gameObject.activeSelf), Is.EqualTo((true, false)), "shown during the import, hidden after it");
            Assert.That(bar.transform.Find("Text").GetComponent<Text>().text, Does.EndWith(" %"), "the import's progress reached the bar");
        }

        [Test]
        public void ImportOfAMissingFile_ReportsImportFailedOnTheConsole()
        {
            Container.Resolve<IImportViewModel>().ImportFilePath = Path.Combine(Dir, "Data", "missing.dae");
            // Waits on ImportActive rather than on a view, since a missing file never produces
            // one.
            RunUntil(() => !Container.Resolve<IImportViewModel>().ImportActive);

            Assert.That(Out.ToString(), Does.Contain("Info: [UserInfo, ").And.Contain("]: Import failed"));
        }

        [Test]
        public void ImportOfABrokenGltfAndOfAMissingBundle_FailsAndEnds_AGoodFileImportedAfterThemIsInTheScene()
        {
            var import = Container.Resolve<IImportViewModel>();
            var scene = Container.Resolve<Data.Hierarchy.Application>().GetActiveScene();
            // Counts failures so far. Out accumulates, so each file must add exactly one more
            // failure message to it.
            var failed = 0;
            foreach (var file in new[] { "broken.gltf", "missing.unity3d" })
            {
                import.ImportFilePath = Path.Combine(Dir, "Data", file);
                RunUntil(() => !import.ImportActive);
                // Splitting on the marker gives one piece more than it has occurrences, so Length
                // - 1 counts failures; after the second file, two failures give three pieces.
                // ++failed raises the expectation before the comparison.
                Assert.That(Out.ToString().Split(new[] { "]: Import failed" }, System.StringSplitOptions.None).Length - 1, Is.EqualTo(++failed), file);
                Assert.That(scene.Nodes, Is.Empty, file + ": nothing added");
            }

            import.ImportFilePath = Assembly;
            RunUntil(() => View("Right") != null);
            // Exactly one node: the failed imports left nothing, and the good file adds one.
            Assert.That(scene.Nodes.Count(), Is.EqualTo(1));
        }

        [Test]
        public void FitView_CentresARotatedPart()
        {
            Container.Resolve<IImportViewModel>().ImportFilePath = Assembly;
            RunUntil(() => View("Right") != null);
            var right = View("Right");
            // A 90° turn about x moves the mesh centre away from where the unrotated bounds would
            // put it.
            right.NodeViewModel.Transform.LocalRotation = ViewRQuaternion.EulerAngleAxis(90, new ViewRVector3(1, 0, 0));
            Container.Resolve<ViewRUsers>().ViewPortUser.Selector.Select(right.NodeViewModel);

            Container.Resolve<IStartViewModel>().FitViewport();
            Frames(1);

            var camera = m_Scene.UserHeads[1].transform;
            // Mesh bounds are in local space; TransformPoint carries their centre through the
            // rotation into world space.
            var centre = right.transform.TransformPoint(right.GetComponent<MeshFilter>().sharedMesh.bounds.center);
            // An angle under 0.1° between the camera's forward and the direction to the centre
            // means the part is centred.
            Assert.That(Vector3.Angle(camera.forward, centre - camera.position), Is.LessThan(0.1f));
        }
    }
}
