using System;
using System.IO;
using System.Linq;
using CalmeTro.ViewR.Content.Tests;
using CalmeTro.ViewR.Data.Hierarchy;
using CalmeTro.ViewR.IO.Import;
using CalmeTro.ViewR.IO.PointCloud.Ply;
using NUnit.Framework;
using UnityEngine;

namespace CalmeTro.ViewR.IO.PointCloud.Tests
{
    public class PointCloudTests
    {
        private static readonly string Ply = Path.Combine(TestContext.CurrentContext.TestDirectory, "Data", "three-points.ply");
        private static readonly Vector3[] Points = { new Vector3(0, 0, 0), new Vector3(1, 0, 0.5f), new Vector3(0, 2, -1) };
        private static readonly Color32[] Colours = { new Color32(255, 0, 0, 255), new Color32(0, 255, 0, 255), new Color32(0, 0, 255, 255) };

        private ContentScene m_Scene;
        private GameObject m_Importer;
        private string m_Dir;

        /// <summary>74's ImporterFactory: the scene's point cloud importer for point cloud files.</summary>
        private class ImporterFactory : IFileReaderFactory
        {
            public IFileReader Make(string filepath) => PointCloudImporterBase.Instance;
        }

        private class ReaderSettings : IFileReaderSettings
        {
            public float Scale => 1;
            public string[] Settings => new string[0];
        }

        private class Responder : ILoadFileResponder
        {
            public bool? Success;
            public void RespondSuccess() => Success = true;
            public void RespondFailure() => Success = false;
            public void ReportProgress(float value) { }
        }

        [SetUp]
        public void SetUp()
        {
            m_Scene = new ContentScene();
            m_Importer = new GameObject("PointCloudImporter", typeof(PlyPointCloudImporter));
            m_Dir = Path.Combine(Path.GetTempPath(), "pointcloud-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(m_Dir);
        }

        [TearDown]
        public void TearDown()
        {
            m_Scene.Dispose();
            UnityEngine.Object.DestroyImmediate(m_Importer);
            Directory.Delete(m_Dir, true);
        }

        private static void AssertPoints(Mesh mesh)
        {
            Assert.That(mesh.vertexCount, Is.EqualTo(3));
            Assert.That(mesh.vertices, Is.EqualTo(Points));
            Assert.That(mesh.colors32, Is.EqualTo(Colours));
        }

        private Mesh ShownMesh(INode node) =>
            m_Scene.ViewOf(node).GetComponent<PointCloudComponentView>().transform.Find("PointCloudMesh").GetComponent<MeshFilter>().sharedMesh;

        [Test]
        public void APlyFileImportsAsAPointCloudWithItsPointsAndColoursAndSurvivesAnAmlRoundTrip()
        {
            var responder = new Responder();
            new ImportFileCommand(new FileProcessor(new ImporterFactory(), new NodeScaler(new MeshScaler())), m_Scene.Application,
                new LoadFileRequest(Ply, new ReaderSettings()), responder).Execute();
            ContentScene.RunUntil(() => responder.Success != null);
            Assert.That(responder.Success, Is.True);
            var node = m_Scene.Application.GetActiveScene().Nodes.SelectMany(n => n.Children).Single(n => n.Name == "PointCloud");
            ContentScene.RunUntil(() => m_Scene.ViewOf(node)?.GetComponent<PointCloudComponentView>() != null);
            AssertPoints(ShownMesh(node));
            var part = m_Scene.ViewOf(node).transform.Find("PointCloudMesh");
            Assert.That(part.GetComponent<MeshRenderer>().sharedMaterial.GetFloat("_Size"), Is.EqualTo(8f), "the component's default point size");

            var path = Path.Combine(m_Dir, "site.aml");
            m_Scene.Save(path);
            Assert.That(File.Exists(Path.Combine(m_Dir, "site_pointcloud_lib", "three-points_0.ply")));
            var loaded = m_Scene.Load(path).Nodes.Single().Children.Single();

            var component = loaded.Components.OfType<PointCloudComponent>().Single();
            Assert.That((component.PointSize, component.IsEnabled), Is.EqualTo((8f, true)));
            AssertPoints(ShownMesh(loaded));
        }

        [Test]
        public void OnlyABinaryLittleEndianPlyWithAVertexCountItsBodyHoldsIsRead()
        {
            var reader = new PlyReader();
            string Write(string name, string header, int bodyBytes)
            {
                var path = Path.Combine(m_Dir, name);
                File.WriteAllBytes(path, System.Text.Encoding.ASCII.GetBytes(header).Concat(new byte[bodyBytes]).ToArray());
                return path;
            }

            Assert.Throws<ArgumentException>(() => reader.ReadFileToViewRMesh(Write("ascii.ply", "ply\nformat ascii 1.0\nelement vertex 1\nproperty float x\nend_header\n", 0)));
            Assert.Throws<ArgumentException>(() => reader.ReadFileToViewRMesh(Write("short.ply", "ply\nformat binary_little_endian 1.0\nelement vertex 2\nproperty float x\nend_header\n", 4)));
            Assert.Throws<ArgumentException>(() => reader.ReadFileToViewRMesh(Write("list.ply", "ply\nformat binary_little_endian 1.0\nelement vertex 0\nproperty list uchar int vertex_indices\nend_header\n", 0)));
            Assert.That(reader.ReadFileToUnityMesh(Write("magic.ply", "obj\n", 0)), Is.Null, "the Unity variant logs and gives no mesh");
            // Properties it does not keep are skipped by their size; missing colour channels stay 255.
            var mesh = reader.ReadFileToViewRMesh(Write("normals.ply", "ply\nformat binary_little_endian 1.0\nelement vertex 1\nproperty double x\nproperty float nx\nproperty short flags\nproperty float y\nproperty float z\nelement face 0\nproperty list uchar int vertex_indices\nend_header\n", 22));
            Assert.That(mesh.Vertices.Single(), Is.EqualTo(new Data.Geometry.Vector3(0, 0, 0)));
            Assert.That((mesh.Colors.Single().Red, mesh.Colors.Single().Green, mesh.Colors.Single().Blue), Is.EqualTo((255f, 255f, 255f)));
        }

        [Test]
        public void AFileThatIsNoReadablePointCloudFailsTheImport()
        {
            var broken = Path.Combine(m_Dir, "broken.ply");
            File.WriteAllText(broken, "ply\nformat ascii 1.0\nend_header\n");
            var responder = new Responder();
            new ImportFileCommand(new FileProcessor(new ImporterFactory(), new NodeScaler(new MeshScaler())), m_Scene.Application,
                new LoadFileRequest(broken, new ReaderSettings()), responder).Execute();
            ContentScene.RunUntil(() => responder.Success != null);

            Assert.That(responder.Success, Is.False);
            Assert.That(m_Scene.Application.GetActiveScene().Nodes, Is.Empty);
        }
    }
}
