/*
 * Runs sample files from the test folder's Data directory through FileProcessor with ADFileReader
 * over ADFileReaderMarshaller. It then checks the resulting scene for OBJ, DAE and DXF: node names
 * and hierarchy, vertex and index counts, positions and material colours, plus a failed import for
 * a missing file.
 */
using System.IO;
using System.Linq;
using CalmeTro.ViewR.Data.Component;
using CalmeTro.ViewR.Data.Geometry;
using CalmeTro.ViewR.Data.Hierarchy;
using CalmeTro.ViewR.IO.Import.AutodeskFBX.Marshalling;
using NUnit.Framework;

namespace CalmeTro.ViewR.IO.Import.AutodeskFBX.Tests
{
    /// <summary>
    /// Files go through 035's FileProcessor to the reader that 074's ImporterFactory would pick
    /// (ADFileReader over ADFileReaderMarshaller), then through assimp in the native wrapper.
    /// </summary>
    public class ADFileReaderTests
    {
        class ReaderFactory : IFileReaderFactory
        {
            readonly IFileReader[] m_FileReaders = { new ADFileReader(new ADFileReaderMarshaller()) };

            /// <summary>
            /// Returns the first reader whose supported formats list the lowercased extension, or
            /// null when none does.
            /// </summary>
            public IFileReader Make(string filepath)
            {
                var extension = Path.GetExtension(filepath).ToLower();
                return m_FileReaders.FirstOrDefault(r => r.SupportedFileFormats.Any(f => f.Extensions.Contains(extension)));
            }
        }

        class ReaderSettings : IFileReaderSettings
        {
            public float Scale => 1;
            public string[] Settings => new string[0];
        }

        class Responder : ILoadFileResponder
        {
            public bool? Success;
            public void RespondSuccess() => Success = true;
            public void RespondFailure() => Success = false;
            public void ReportProgress(float value) { }
        }

        /// <summary>
        /// Blocks on the ProcessFile task through Result and hands back the responder's outcome
        /// with the scene, which is null when the import fails.
        /// </summary>
        static IScene Import(string file, out bool? success)
        {
            var responder = new Responder();
            var path = Path.Combine(TestContext.CurrentContext.TestDirectory, "Data", file);
            var scene = new FileProcessor(new ReaderFactory(), new NodeScaler(new MeshScaler()))
                .ProcessFile(new LoadFileRequest(path, new ReaderSettings()), responder).Result;
            success = responder.Success;
            return scene;
        }

        /// <summary>
        /// Single throws unless the node has exactly one mesh component, so each call also checks
        /// that.
        /// </summary>
        static Mesh MeshOf(INode node) => node.Components.OfType<IMeshComponent>().Single().Mesh;

        [Test]
        public void ObjPartsKeepTheirNamesVerticesAndMaterials()
        {
            var scene = Import("two_parts.obj", out var success);

            Assert.That(success, Is.True);
            Assert.That(scene.Name, Is.EqualTo("two_parts"));
            Assert.That(scene.Nodes.Select(n => n.Name), Is.EqualTo(new[] { "PartA", "PartB" }));
            Mesh quad = MeshOf(scene.Nodes[0]), triangle = MeshOf(scene.Nodes[1]);
            // The quad is two triangles over four shared vertices: 4 vertices and 6 indices in its
            // one submesh, while the triangle has 3 and 3.
            Assert.That((quad.Vertices.Count, quad.Triangles.Single().Count), Is.EqualTo((4, 6)));
            Assert.That((triangle.Vertices.Count, triangle.Triangles.Single().Count), Is.EqualTo((3, 3)));
            Assert.That((quad.Materials.Single().Name, quad.Materials.Single().Color), Is.EqualTo(("Red", new Color(1, 0, 0))));
            // Blue's 0.5 opacity is carried separately from its colour.
            Assert.That((triangle.Materials.Single().Name, triangle.Materials.Single().Color, triangle.Materials.Single().Opacity),
                Is.EqualTo(("Blue", new Color(0, 0, 1), 0.5f)));
        }

        [Test]
        public void DaeHierarchyKeepsItsPartsPlacesAndMaterials()
        {
            var scene = Import("assembly.dae", out var success);

            Assert.That(success, Is.True);
            var assembly = scene.Nodes.Single();
            Assert.That(assembly.Name, Is.EqualTo("Assembly"));
            Assert.That(assembly.Children.Select(n => n.Name), Is.EqualTo(new[] { "Left", "Right" }));
            Assert.That(assembly.Children.All(c => c.Parent == assembly));
            var right = assembly.Children[1];
            Assert.That(right.LocalPosition, Is.EqualTo(new Vector3(1, 0, 2)), "Z-up file stays Z-up");
            Assert.That(MeshOf(assembly.Children[0]).Vertices.Count, Is.EqualTo(4));
            Assert.That(MeshOf(right).Vertices.Count, Is.EqualTo(3));
            Assert.That(MeshOf(assembly.Children[0]).Materials.Single().Color, Is.EqualTo(new Color(0, 1, 0)));
            Assert.That(MeshOf(right).Materials.Single().Color, Is.EqualTo(new Color(1, 1, 0)));
        }

        [Test]
        public void DxfLayersKeepTheirColours()
        {
            var scene = Import("layers.dxf", out var success);

            Assert.That(success, Is.True);
            // EquivalentTo ignores order, so the layer nodes may arrive in either order.
            Assert.That(scene.Nodes.Select(n => (n.Name, MeshOf(n).Materials.Single().Color)),
                Is.EquivalentTo(new[] { ("Red", new Color(1, 0, 0)), ("Green", new Color(0, 1, 0)) }));
        }

        [Test]
        public void MissingFileEndsInFailure()
        {
            // An absent file gives a null scene and a failure response instead of an exception
            // from Result.
            Assert.That(Import("missing.obj", out var success), Is.Null);
            Assert.That(success, Is.False);
        }
    }
}
