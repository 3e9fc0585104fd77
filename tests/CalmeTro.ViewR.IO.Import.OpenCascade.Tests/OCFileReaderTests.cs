/*
 * Imports files end to end through a FileProcessor built from a local reader factory, unit-scale
 * settings and a responder that records the outcome, then checks the scene that comes back. Every
 * test goes through Import, which blocks on the ProcessFile task and only then copies the
 * responder's flag out. So success holds whichever of RespondSuccess or RespondFailure was called
 * by the time the task finished. The tests cover a STEP assembly's hierarchy, mesh sizes and
 * material, an IGES round trip of a spline written by OCFileWriter, and a JT file that ends in
 * failure.
 */
using System.IO;
using System.Linq;
using CalmeTro.ViewR.Data.Component;
using CalmeTro.ViewR.Data.Geometry;
using CalmeTro.ViewR.Data.Hierarchy;
using CalmeTro.ViewR.Data.Spline;
using CalmeTro.ViewR.IO.Export.OpenCascade;
using CalmeTro.ViewR.IO.Import.OpenCascade.Marshalling;
using NUnit.Framework;

namespace CalmeTro.ViewR.IO.Import.OpenCascade.Tests
{
    /// <summary>
    /// Files go through 035's FileProcessor to the reader that 074's ImporterFactory would pick
    /// (OCFileReader over OCFileReaderMarshaller), then through OpenCascade in the native wrapper.
    /// two_solids.step: assembly TwoSolids of BoxA (10 x 20 x 30 mm) and Tetra (at x = 100 mm).
    /// </summary>
    public class OCFileReaderTests
    {
        /// <summary>
        /// Picks a reader by extension: the single OCFileReader comes back when any of its
        /// supported formats lists the lower-cased extension, otherwise FirstOrDefault gives null.
        /// </summary>
        class ReaderFactory : IFileReaderFactory
        {
            readonly IFileReader[] m_FileReaders = { new OCFileReader(new OCFileReaderMarshaller()) };

            public IFileReader Make(string filepath)
            {
                // Path.GetExtension keeps the leading dot, and lower-casing makes "Part.STEP"
                // match the same entry as "part.step".
                var extension = Path.GetExtension(filepath).ToLower();
                return m_FileReaders.FirstOrDefault(r => r.SupportedFileFormats.Any(f => f.Extensions.Contains(extension)));
            }
        }

        class ReaderSettings : IFileReaderSettings
        {
            /// <summary>
            /// A scale of 1, so the sizes asserted below are those the import itself produces.
            /// </summary>
            public float Scale => 1;
            public string[] Settings => new string[0];
        }

        class Responder : ILoadFileResponder
        {
            /// <summary>
            /// Stays null until the processor calls back, so a test can tell a missing answer from
            /// a failure.
            /// </summary>
            public bool? Success;
            public void RespondSuccess() => Success = true;
            public void RespondFailure() => Success = false;
            public void ReportProgress(float value) { }
        }

        static IScene Import(string path, out bool? success)
        {
            var responder = new Responder();
            // Result blocks until the import task has finished, which is why the responder is read
            // only afterwards.
            var scene = new FileProcessor(new ReaderFactory(), new NodeScaler(new MeshScaler()))
                .ProcessFile(new LoadFileRequest(path, new ReaderSettings()), responder).Result;
            success = responder.Success;
            return scene;
        }

        static string DataFile(string name) => Path.Combine(TestContext.CurrentContext.TestDirectory, "Data", name);

        /// <summary>
        /// Single throws unless the node has exactly one mesh component, so each solid must carry
        /// one mesh.
        /// </summary>
        static Mesh MeshOf(INode node) => node.Components.OfType<IMeshComponent>().Single().Mesh;

        [Test]
        public void StepAssemblyGivesOneMeshedNodePerSolidInMetres()
        {
            var scene = Import(DataFile("two_solids.step"), out var success);

            Assert.That(success, Is.True);
            Assert.That(scene.Name, Is.EqualTo("two_solids"));
            var assembly = scene.Nodes.Single();
            Assert.That(assembly.Name, Is.EqualTo("TwoSolids"));
            Assert.That(assembly.Children.Select(n => n.Name), Is.EqualTo(new[] { "BoxA", "Tetra" }));
            INode box = assembly.Children[0], tetra = assembly.Children[1];
            // 0.1 is the Tetra's 100 mm offset, so positions arrive in metres.
            Assert.That(tetra.LocalPosition.x, Is.EqualTo(0.1f).Within(1e-6));
            // Planar faces mesh to their corners: 6 x 4 and 4 x 3 vertices.
            Assert.That(MeshOf(box).Vertices.Count, Is.EqualTo(24));
            Assert.That(MeshOf(tetra).Vertices.Count, Is.EqualTo(12));
            // The box's 30 mm height puts its top face at z = 0.03 m.
            Assert.That(MeshOf(box).Vertices.Max(v => v.z), Is.EqualTo(0.03f).Within(1e-6));
            Assert.That(MeshOf(box).Materials.Single().Name, Is.EqualTo("Color_CCCCCC"));
        }

        [Test]
        public void SplineExportedToIgesReadsBackWithTheSameControlPoints()
        {
            var points = new[]
            {
                new ControlPoint(0, 0, 0, 1), new ControlPoint(0.1f, 0.2f, 0, 1), new ControlPoint(0.3f, 0.2f, 0.1f, 1),
                new ControlPoint(0.4f, 0, 0.1f, 1), new ControlPoint(0.5f, 0.1f, 0, 1)
            };
            // Degree 3 with five control points takes 5 + 3 + 1 = 9 knots. They are left at zero,
            // and after the round trip only the degree and the control points are compared.
            var spline = new SplineData(points, new float[9], 3, 4);
            var node = new Node { Name = "Curve" };
            node.Components.Add(new SplineComponent { SplineData = spline });
            // A new file name in the temp folder for each run; the finally block deletes it even
            // when an assertion fails.
            var path = Path.Combine(Path.GetTempPath(), "viewr-spline-" + System.Guid.NewGuid() + ".igs");
            try
            {
                Assert.That(new OCFileWriter().WriteFile(new Scene(new[] { node }), path), Is.True);

                var scene = Import(path, out var success);

                Assert.That(success, Is.True);
                var read = scene.Nodes.Single().Components.OfType<SplineComponent>().Single().SplineData;
                Assert.That(read.Degree, Is.EqualTo(3));
                Assert.That(read.ControlPoints.Length, Is.EqualTo(points.Length));
                // Each point is compared on all four of its components within 1e-5.
                for (int i = 0; i < points.Length; i++)
                    for (int c = 0; c < 4; c++)
                        Assert.That(read.ControlPoints[i][c], Is.EqualTo(points[i][c]).Within(1e-5), $"control point {i}[{c}]");
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Test]
        public void JtFileEndsInFailure()
        {
            // The JT file gives no scene at all, and the responder records the failure callback.
            Assert.That(Import(DataFile("part.jt"), out var success), Is.Null);
            Assert.That(success, Is.False);
        }
    }
}
