/*
 * Imports a small glTF sample through FileProcessor and GLTFFileReader and checks the node tree,
 * mesh counts and material. MakeGlb repacks the same sample as a binary GLB so that both
 * containers are tested alike. A second test edits the JSON to add a primitive and textures, then
 * imports it from a temp file.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using CalmeTro.ViewR.Data.Component;
using CalmeTro.ViewR.Data.Geometry;
using CalmeTro.ViewR.Data.Hierarchy;
using Newtonsoft.Json.Linq;
using NUnit.Framework;

namespace CalmeTro.ViewR.IO.Import.GLTF.Tests
{
    /// <summary>
    /// Files go through 035's FileProcessor to the reader that 074's ImporterFactory would pick
    /// (GLTFFileReader). triangle.gltf: node Root with child Part at (1, 2, 3) holding one
    /// triangle with material Red (base colour 1, 0, 0, 0.5), its buffer as a data URI; the GLB
    /// is made from it with the buffer in the binary chunk.
    /// </summary>
    public class GLTFFileReaderTests
    {
        class ReaderFactory : IFileReaderFactory
        {
            readonly IFileReader[] m_FileReaders = { new GLTFFileReader() };

            /// <summary>
            /// Returns the first reader whose supported formats list the lowercased extension, or
            /// null.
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
        /// Decodes the first buffer's base64 data URI into bytes and drops the uri, so the buffer
        /// refers to the binary chunk. It then writes the GLB: a 12-byte header of magic, version 2
        /// and total length, then the JSON chunk and the binary chunk, each led by its length and
        /// type tag.
        /// </summary>
        static string MakeGlb(string gltfPath, string glbPath)
        {
            var json = JObject.Parse(File.ReadAllText(gltfPath));
            var buffer = (JObject)json["buffers"][0];
            // The data URI's payload follows the first comma, and Split(',')[1] takes it.
            var bin = Convert.FromBase64String(((string)buffer["uri"]).Split(',')[1]);
            buffer.Remove("uri");
            var text = Encoding.UTF8.GetBytes(json.ToString(Newtonsoft.Json.Formatting.None));
            // Chunks must be 4-byte aligned: the JSON is padded with spaces and the binary with
            // zeros. A 1001-byte JSON gets (4 - 1001 % 4) % 4 = 3 spaces; an aligned one gets (4 -
            // 0) % 4 = 0.
            var jsonChunk = text.Concat(Enumerable.Repeat((byte)' ', (4 - text.Length % 4) % 4)).ToArray();
            var binChunk = bin.Concat(new byte[(4 - bin.Length % 4) % 4]).ToArray();
            using (var writer = new BinaryWriter(File.Create(glbPath)))
            {
                // The total length is the 12 header bytes plus two 8-byte chunk headers (28 in
                // all) plus both padded chunks.
                writer.Write(0x46546C67u); writer.Write(2u); writer.Write((uint)(28 + jsonChunk.Length + binChunk.Length));
                writer.Write((uint)jsonChunk.Length); writer.Write(0x4E4F534Au); writer.Write(jsonChunk);
                writer.Write((uint)binChunk.Length); writer.Write(0x004E4942u); writer.Write(binChunk);
            }
            return glbPath;
        }

        [TestCase(".gltf")]
        [TestCase(".glb")]
        public void NodeTreeMeshAndMaterialComeFromTheFile(string extension)
        {
            var gltf = Path.Combine(TestContext.CurrentContext.TestDirectory, "Data", "triangle.gltf");
            // For .glb a uniquely named temp file is built from the sample; for .gltf the sample
            // is read directly.
            var path = extension == ".glb" ? MakeGlb(gltf, Path.Combine(Path.GetTempPath(), "viewr-" + Guid.NewGuid() + ".glb")) : gltf;
            try
            {
                var responder = new Responder();
                var scene = new FileProcessor(new ReaderFactory(), new NodeScaler(new MeshScaler()))
                    .ProcessFile(new LoadFileRequest(path, new ReaderSettings()), responder).Result;

                Assert.That(responder.Success, Is.True);
                var root = scene.Nodes.Single();
                Assert.That(root.Name, Is.EqualTo("Root"));
                var part = root.Children.Single();
                Assert.That(part.Name, Is.EqualTo("Part"));
                // glTF is Y up: (1, 2, 3) becomes (1, 3, 2), mirrored in x.
                Assert.That(part.LocalPosition, Is.EqualTo(new Vector3(-1, 3, 2)));
                var mesh = part.Components.OfType<IMeshComponent>().Single().Mesh;
                Assert.That((mesh.Vertices.Count, mesh.Normals.Count, mesh.Triangles.Single().Count), Is.EqualTo((3, 3, 3)));
                var material = mesh.Materials.Single();
                // StartsWith leaves room for anything the reader appends to the material name.
                Assert.That(material.Name, Does.StartWith("Red"));
                // The base colour alpha of 0.5 arrives as Opacity, separate from the RGB Color.
                Assert.That((material.Color, material.Opacity), Is.EqualTo((new Color(1, 0, 0), 0.5f)));
            }
            finally
            {
                // Only the generated GLB is deleted; the sample file stays.
                if (path != gltf)
                    File.Delete(path);
            }
        }

        /// <summary>
        /// The mesh gets a second primitive without material, after one whose byte indices (0, 0, 1)
        /// leave vertex 2 unused; the material's base colour texture is texture 1, whose image 0 is
        /// an embedded data URI.
        /// </summary>
        [Test]
        public void PrimitivesAndTexturesAreLinkedAsTheFileSays()
        {
            var json = JObject.Parse(File.ReadAllText(Path.Combine(TestContext.CurrentContext.TestDirectory, "Data", "triangle.gltf")));
            // The first primitive is cloned before its indices change, so the copy keeps the
            // original indices and loses only its material.
            var first = (JObject)json["meshes"][0]["primitives"][0];
            var second = (JObject)first.DeepClone();
            second.Remove("material");
            // Accessor 3 is the one appended below, reading indices of component type 5121 from
            // buffer view 2.
            first["indices"] = 3;
            ((JArray)json["meshes"][0]["primitives"]).Add(second);
            ((JArray)json["accessors"]).Add(JObject.Parse("{ bufferView: 2, componentType: 5121, count: 3, type: 'SCALAR' }"));
            json["images"] = JArray.Parse("[ { uri: 'data:image/png;base64,iVBORw0KGgo=' } ]");
            // Two textures share image 0, and the material uses texture 1, so the link must go
            // through the texture's source rather than use the texture index as an image index.
            json["textures"] = JArray.Parse("[ { source: 0 }, { source: 0 } ]");
            json["materials"][0]["pbrMetallicRoughness"]["baseColorTexture"] = JObject.Parse("{ index: 1 }");
            var path = Path.Combine(Path.GetTempPath(), "viewr-" + Guid.NewGuid() + ".gltf");
            File.WriteAllText(path, json.ToString());
            try
            {
                var responder = new Responder();
                var scene = new FileProcessor(new ReaderFactory(), new NodeScaler(new MeshScaler()))
                    .ProcessFile(new LoadFileRequest(path, new ReaderSettings()), responder).Result;

                Assert.That(responder.Success, Is.True);
                var mesh = scene.Nodes.Single().Children.Single().Components.OfType<IMeshComponent>().Single().Mesh;
                // Each primitive becomes a submesh and its vertices are appended. The first
                // primitive keeps its three, unused vertex 2 included, so the second's 0, 1, 2
                // shift to 3, 4, 5.
                Assert.That(mesh.Triangles, Is.EqualTo(new[] { new uint[] { 0, 0, 1 }, new uint[] { 3, 4, 5 } }));
                // The primitive without a material still gets one, so both submeshes have a
                // material.
                Assert.That(mesh.Materials, Has.Count.EqualTo(2).And.None.Null);
                // Albedo holds the bytes decoded from the image's data URI.
                Assert.That(((ImageByte)mesh.Materials[0].Albedo).Bytes, Is.EqualTo(new byte[] { 0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A }));
            }
            finally
            {
                // The edited file is removed even when an assertion fails.
                File.Delete(path);
            }
        }
    }
}
