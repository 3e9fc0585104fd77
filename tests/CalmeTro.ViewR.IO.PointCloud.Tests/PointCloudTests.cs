/*
 * Tests point clouds in the main scene fixture: a PLY import shown as a mesh, its survival through
 * an AML save and load, the PlyReader's acceptance rules, and an import that fails. SetUp gives
 * each test its own temp folder, which SaveAndLoad writes into and TearDown removes. ShownCloud
 * runs frames until a PointCloud node view with a PointCloudComponentView exists, and ShownMesh
 * takes the mesh from its PointCloudMesh child. AssertPoints compares that mesh with the three
 * points and colours expected from the data file.
 */
using System;
using System.IO;
using System.Linq;
using CalmeTro.ViewR.IO.PointCloud.Ply;
using CalmeTro.ViewR.Unity.Setup.Tests;
using CalmeTro.ViewR.Unity.UI.ViewModel;
using CalmeTro.ViewR.Unity.View;
using NUnit.Framework;
using UnityEngine;
using Application = CalmeTro.ViewR.Data.Hierarchy.Application;

namespace CalmeTro.ViewR.IO.PointCloud.Tests
{
    /// <summary>Point clouds in the main scene: imported, shown, saved and loaded through its view models.</summary>
    public class PointCloudTests : MainSceneFixture
    {
        /// <summary>
        /// The points and colours below are what this file is expected to yield, in vertex order.
        /// </summary>
        private static readonly string Ply = Path.Combine(Dir, "Data", "three-points.ply");
        private static readonly Vector3[] Points = { new Vector3(0, 0, 0), new Vector3(1, 0, 0.5f), new Vector3(0, 2, -1) };
        private static readonly Color32[] Colours = { new Color32(255, 0, 0, 255), new Color32(0, 255, 0, 255), new Color32(0, 0, 255, 255) };

        private string m_Dir;

        [SetUp]
        public void SetUp()
        {
            m_Dir = Path.Combine(Path.GetTempPath(), "pointcloud-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(m_Dir);
        }

        [TearDown]
        public void TearDown() => Directory.Delete(m_Dir, true);

        private static void AssertPoints(Mesh mesh)
        {
            Assert.That(mesh.vertexCount, Is.EqualTo(3));
            Assert.That(mesh.vertices, Is.EqualTo(Points));
            Assert.That(mesh.colors32, Is.EqualTo(Colours));
        }

        private NodeView ShownCloud(NodeView other = null)
        {
            NodeView view = null;
            // Skipping the other view makes the poll wait, after a load, for the newly built view
            // rather than return the one from before the save.
            RunUntil(() => (view = View("PointCloud")) != null && view != other && view.GetComponent<PointCloudComponentView>() != null);
            return view;
        }

        private static Mesh ShownMesh(NodeView view) => view.transform.Find("PointCloudMesh").GetComponent<MeshFilter>().sharedMesh;

        [Test]
        public void APlyFileImportsAsAPointCloudWithItsPointsAndColoursAndSurvivesAnAmlRoundTrip()
        {
            Container.Resolve<IImportViewModel>().ImportFilePath = Ply;
            var view = ShownCloud();
            AssertPoints(ShownMesh(view));
            // No size is set by the test, so 8 is the value the imported cloud's material starts
            // with.
            Assert.That(view.transform.Find("PointCloudMesh").GetComponent<MeshRenderer>().sharedMaterial.GetFloat("_Size"), Is.EqualTo(8f), "the component's default point size");

            SaveAndLoad(Path.Combine(m_Dir, "site.aml"));
            // Saving site.aml writes the cloud beside it in site_pointcloud_lib, named after the
            // source file with a _0 suffix.
            Assert.That(File.Exists(Path.Combine(m_Dir, "site_pointcloud_lib", "three-points_0.ply")));

            var loaded = ShownCloud(view);
            var component = loaded.NodeViewModel.Node.Components.OfType<PointCloudComponent>().Single();
            // Size and enabled state come back unchanged from the saved scene.
            Assert.That((component.PointSize, component.IsEnabled), Is.EqualTo((8f, true)));
            AssertPoints(ShownMesh(loaded));
        }

        [Test]
        public void OnlyABinaryLittleEndianPlyWithAVertexCountItsBodyHoldsIsRead()
        {
            var reader = new PlyReader();
            // Builds a file from an ASCII header followed by bodyBytes zero bytes, so the body can
            // be made shorter than the header demands.
            string Write(string name, string header, int bodyBytes)
            {
                var path = Path.Combine(m_Dir, name);
                File.WriteAllBytes(path, System.Text.Encoding.ASCII.GetBytes(header).Concat(new byte[bodyBytes]).ToArray());
                return path;
            }

            // An ASCII format is refused with an ArgumentException.
            Assert.Throws<ArgumentException>(() => reader.ReadFileToViewRMesh(Write("ascii.ply", "ply\nformat ascii 1.0\nelement vertex 1\nproperty float x\nend_header\n", 0)));
            // Two vertices of one float each need 8 body bytes but only 4 follow, so the count is
            // refused.
            Assert.Throws<ArgumentException>(() => reader.ReadFileToViewRMesh(Write("short.ply", "ply\nformat binary_little_endian 1.0\nelement vertex 2\nproperty float x\nend_header\n", 4)));
            // A list property inside the vertex element is refused even when there are no
            // vertices.
            Assert.Throws<ArgumentException>(() => reader.ReadFileToViewRMesh(Write("list.ply", "ply\nformat binary_little_endian 1.0\nelement vertex 0\nproperty list uchar int vertex_indices\nend_header\n", 0)));
            // Without the "ply" first line the Unity-mesh variant returns null instead of
            // throwing.
            Assert.That(reader.ReadFileToUnityMesh(Write("magic.ply", "obj\n", 0)), Is.Null, "the Unity variant logs and gives no mesh");
            // Properties it does not keep are skipped by their size; missing colour channels stay 255.
            var mesh = reader.ReadFileToViewRMesh(Write("normals.ply", "ply\nformat binary_little_endian 1.0\nelement vertex 1\nproperty double x\nproperty float nx\nproperty short flags\nproperty float y\nproperty float z\nelement face 0\nproperty list uchar int vertex_indices\nend_header\n", 22));
            // One vertex takes 22 bytes (double 8 + float 4 + short 2 + float 4 + float 4), the
            // empty face element adds none, and the zero body puts the vertex at the origin.
            Assert.That(mesh.Vertices.Single(), Is.EqualTo(new Data.Geometry.Vector3(0, 0, 0)));
            Assert.That((mesh.Colors.Single().Red, mesh.Colors.Single().Green, mesh.Colors.Single().Blue), Is.EqualTo((255f, 255f, 255f)));
        }

        [Test]
        public void AFileThatIsNoReadablePointCloudFailsTheImport()
        {
            var broken = Path.Combine(m_Dir, "broken.ply");
            // An ASCII header with no elements, which the reader cannot turn into a cloud.
            File.WriteAllText(broken, "ply\nformat ascii 1.0\nend_header\n");
            var import = Container.Resolve<IImportViewModel>();
            import.ImportFilePath = broken;
            // Waits for the import to end rather than for a view, since a failed import shows
            // none.
            RunUntil(() => !import.ImportActive);

            // The failed import leaves the active scene without nodes.
            Assert.That(Container.Resolve<Application>().GetActiveScene().Nodes, Is.Empty);
        }
    }
}
