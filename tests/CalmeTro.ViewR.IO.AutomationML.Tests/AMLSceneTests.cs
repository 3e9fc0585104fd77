/*
 * Round-trips scenes through the AML writer and reader. A scene built in code is saved through the
 * save command, loaded back through FileProcessor with the load or import command, and compared
 * node by node with the original. The comparison covers meshes, materials, splines, components and
 * one animation curve. Temporary files go to a per-run folder made in one-time setup and deleted
 * in teardown. The tests cover .aml and .amlx, COLLADA arrays spread over lines, a single saved
 * node, the encrypted .cmc form read back as .synevel, unreadable inputs, imports that rename IDs,
 * and components handled by builders found by reflection.
 */
using System;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using CalmeTro.ViewR.Data;
using CalmeTro.ViewR.Data.Animation;
using CalmeTro.ViewR.Data.Component;
using CalmeTro.ViewR.Data.Geometry;
using CalmeTro.ViewR.Data.Hierarchy;
using CalmeTro.ViewR.Data.Spline;
using CalmeTro.ViewR.IO.AutomationML.Reader;
using CalmeTro.ViewR.IO.AutomationML.Writer;
using CalmeTro.ViewR.IO.Encryption;
using CalmeTro.ViewR.IO.Import;
using NUnit.Framework;

namespace CalmeTro.ViewR.IO.AutomationML.Tests
{
    [TestFixture]
    public class AMLSceneTests
    {
        /// <summary>
        /// Milliseconds that each save, load or import may take before its wait gives up.
        /// </summary>
        const int Timeout = 20000;
        string m_Dir;
        string m_OldTmp;

        [OneTimeSetUp]
        public void RedirectTemp()
        {
            // The code under test keeps its temporary files under the system temp folder; point it
            // at a folder of our own so TearDown removes them all.
            m_OldTmp = Environment.GetEnvironmentVariable("TMPDIR");
            // The folder sits under the temp path as it was before the redirect, and a fresh GUID
            // keeps separate runs apart.
            m_Dir = Path.Combine(Path.GetTempPath(), "viewr-aml-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(m_Dir);
            // Path.GetTempPath reads TMPDIR on Unix-like systems. There, later temporary paths,
            // including CreateScene's texture, land in m_Dir.
            Environment.SetEnvironmentVariable("TMPDIR", m_Dir);
        }

        [OneTimeTearDown]
        public void RemoveTemp()
        {
            // Restores the previous value; a null one removes the variable again.
            Environment.SetEnvironmentVariable("TMPDIR", m_OldTmp);
            // The recursive delete takes the saved scenes, their side folders and the texture with
            // them.
            Directory.Delete(m_Dir, true);
        }

        [TestCase(".aml")]
        [TestCase(".amlx")]
        public void SavedSceneLoadsBackTheSame(string extension)
        {
            IScene original = CreateScene();
            // Save fails the test unless the save command reports success within Timeout.
            string path = Save(original, "plant" + extension);

            var (loaded, responder) = Load(path);

            Assert.That(responder.Succeeded, Is.True);
            Assert.That(loaded.Name, Is.EqualTo("plant"));
            AssertSameNodes(original.Nodes.ToArray(), loaded.Nodes.ToArray());
            var clip = loaded.AnimationClips.Single();
            var curve = clip.Curves.Single();
            Assert.That((clip.Id, curve.NodeID, curve.Property), Is.EqualTo(("Run", "pump", "localPosition.x")));
            // The only curve must still move pump's localPosition.x from 0 at time 0 to 2 at time
            // 1.
            Assert.That(curve.Keyframes.Select(k => (k.Time, k.Value)), Is.EqualTo(new[] { (0f, 0f), (1f, 2f) }));
        }

        [Test]
        public void ColladaArraysSpreadOverLinesLoadTheSame()
        {
            IScene original = CreateScene();
            // Save also writes .dae files under a "lines_dae_lib" folder beside the .aml. The loop
            // below rewrites each float_array and p element so that every value sits on its own
            // indented line: <p>0 1 2</p> becomes <p>, then 0, 1 and 2, then </p>, each on a line
            // of its own.
            string path = Save(original, "lines.aml");
            // Other exporters break long arrays into lines and indent them.
            foreach (var dae in Directory.GetFiles(Path.Combine(m_Dir, "lines_dae_lib"), "*.dae", SearchOption.AllDirectories))
                File.WriteAllText(dae, Regex.Replace(File.ReadAllText(dae), @"(<(float_array|p)\b[^>]*>)([^<]*)<",
                    m => m.Groups[1].Value + "\n  " + m.Groups[3].Value.Replace(" ", "\n  ") + "\n<"));

            var (loaded, responder) = Load(path);

            Assert.That(responder.Succeeded, Is.True);
            AssertSameNodes(original.Nodes.ToArray(), loaded.Nodes.ToArray());
            Assert.That(loaded.AnimationClips.Single().Curves.Single().Keyframes.Select(k => (k.Time, k.Value)), Is.EqualTo(new[] { (0f, 0f), (1f, 2f) }));
        }

        [Test]
        public void ASavedNodeLoadsBackAsTheOnlyNode()
        {
            INode line = CreateScene().Nodes[0];
            string path = Path.Combine(m_Dir, "line.aml");
            // Only the line node is saved, its children with it. The loaded scene must hold it as
            // its single top-level node.
            AMLFileWriter.SaveNodeToAmlAsync(line, path, p => { }).Wait(Timeout);
            AssertSameNodes(new[] { line }, Load(path).Item1.Nodes.ToArray());
        }

        [Test]
        public void CmcIsWrittenEncryptedAndDecryptedWhenReadAsSynevel()
        {
            string cmc = Path.Combine(m_Dir, "plant.cmc");
            IScene original = CreateScene();
            // Saved directly with AMLSceneSaver, not through the save command.
            new AMLSceneSaver().SaveSceneAsync(cmc, original, p => { }).Wait(Timeout);

            Assert.That(AESEncryption.IsFileEncrypted(cmc), Is.True);
            string synevel = Path.ChangeExtension(cmc, ".synevel");
            // The same bytes under the .synevel extension are expected to load and decrypt into
            // the original nodes.
            File.Copy(cmc, synevel);
            var (loaded, responder) = Load(synevel);
            Assert.That(responder.Succeeded, Is.True);
            AssertSameNodes(original.Nodes.ToArray(), loaded.Nodes.ToArray());
        }

        [TestCase("missing.aml", null)]
        [TestCase("broken.aml", "<CAEXFile><InstanceHierarchy>")]
        [TestCase("broken.amlx", "no zip archive")]
        [TestCase("plant.cmc", "cmc")]
        public void UnreadableFileIsReportedAsFailure(string name, string content)
        {
            string path = Path.Combine(m_Dir, name);
            // A null content leaves no file at all. "cmc" is a marker that writes a real encrypted
            // scene, and reading that as .cmc must fail. Any other string is written as plain file
            // text.
            if (content == "cmc")
                new AMLSceneSaver().SaveSceneAsync(path, CreateScene(), p => { }).Wait(Timeout);
            else if (content != null)
                File.WriteAllText(path, content);

            var (loaded, responder) = Load(path);

            // FileProcessor answers a CouldNotReadFileException with RespondFailure; the load
            // command then hands the application a null scene.
            Assert.That(responder.Failed, Is.True);
            Assert.That(loaded, Is.Null);
        }

        [Test]
        public void ImportIntoOpenSceneGivesTheImportedNodesNewIDs()
        {
            string path = Save(CreateScene(), "plant.aml");
            var (application, _) = LoadInto(new Data.Hierarchy.Application(), path, false);

            // Imports the same file into the scene that is already open.
            LoadInto(application, path, true);

            var nodes = application.GetActiveScene().Nodes;
            // The import adds one root named after the imported scene, after the two top-level
            // nodes that were loaded.
            Assert.That(nodes.Select(n => n.Name), Is.EqualTo(new[] { "Line", "Empty", "plant" }));
            var imported = nodes[2].Children.Select(n => n.ID).ToArray();
            Assert.That(imported, Has.Length.EqualTo(2));
            // The imported children get IDs holding "_guid", with the first keeping the prefix
            // "line", so they differ from the IDs already loaded.
            Assert.That(imported, Has.All.Contains("_guid"));
            Assert.That(imported[0], Does.StartWith("line_guid"));
        }

        [Test]
        public void ComponentsAreWrittenAndReadByBuildersFoundByReflection()
        {
            var node = new Node { Name = "Tagged", ID = "tagged" };
            node.Components.Add(new TagComponent { Tag = "by attribute" });
            node.Components.Add(new LinkComponent { Target = "by interface" });
            node.Components.Add(new MetaDataComponent());
            string path = Save(new Scene(new INode[] { node }), "tagged.aml");

            var (loaded, _) = Load(path);

            // The tag's builder is found by attribute and the link's by interface.
            var components = loaded.Nodes.Single().Components;
            Assert.That(components.OfType<TagComponent>().Single().Tag, Is.EqualTo("by attribute"));
            Assert.That(components.OfType<LinkComponent>().Single().Target, Is.EqualTo("by interface"));
            // No builder takes a MetaDataComponent: it is left out with a warning.
            Assert.That(components, Has.Count.EqualTo(2));
        }

        static IScene CreateScene()
        {
            // Writes a few bytes to steel.png so that the albedo path exists when the material is
            // saved.
            string texture = Path.Combine(Path.GetTempPath(), "steel.png");
            File.WriteAllBytes(texture, new byte[] { 0x89, 0x50, 0x4E, 0x47 });
            var steel = new Material { Name = "Steel", Color = new Color(0.5f, 0.25f, 1f), Opacity = 0.5f, Albedo = new Image(texture) };
            var red = new Material { Name = "Red", Color = new Color(1f, 0f, 0f) };
            var blue = new Material { Name = "Blue", Color = new Color(0f, 0f, 1f) };

            // IsSelectable is false here, so the comparison shows the flag survives the round
            // trip.
            var pump = new Node { Name = "Pump", ID = "pump", LocalPosition = new Vector3(0.5f, 0f, -1f), IsSelectable = false };
            pump.Components.Add(new MeshComponent(Triangles(steel)));
            var rail = new Node { Name = "Rail", ID = "rail", LocalRotation = new Quaternion(0f, 0f, 90f) };
            var points = new[] { new ControlPoint(0, 0, 0, 1), new ControlPoint(1, 1, 0, 1), new ControlPoint(2, 1, 0, 2), new ControlPoint(3, 0, 0, 1) };
            rail.Components.Add(new SplineComponent { SplineData = new SplineData(points, new float[8], 3, 4) });
            var frame = new Node { Name = "Frame", ID = "frame", LocalScale = new Vector3(3f, 3f, 3f) };
            frame.Components.Add(new MeshComponent(Triangles(red, blue)));
            frame.Children.Add(rail);
            var line = new Node { Name = "Line", ID = "line", LocalPosition = new Vector3(1f, 2f, 3f), LocalRotation = new Quaternion(10f, 20f, 30f), LocalScale = new Vector3(2f, 2f, 2f) };
            line.Children.Add(pump);
            line.Children.Add(frame);

            // line holds pump and frame, frame holds rail, and "Empty" sits beside line with no
            // components.
            var scene = new Scene("plant", new INode[] { line, new Node { Name = "Empty", ID = "empty" } });
            var curve = new AnimationCurve("pump", "localPosition.x", new[] { new Keyframe(0f, 0f), new Keyframe(1f, 2f) });
            scene.AddAnimationClips(new[] { new AnimationClip(new[] { curve }) { Id = "Run" } });
            return scene;
        }

        /// <summary>
        /// One triangle per material, on a quad of four vertices.
        /// </summary>
        static Mesh Triangles(params Material[] materials)
        {
            // A unit quad in the z = 0 plane, with every normal along +z and one UV per corner.
            var mesh = new Mesh();
            mesh.Vertices.AddRange(new[] { new Vector3(0, 0, 0), new Vector3(1, 0, 0), new Vector3(1, 1, 0), new Vector3(0, 1, 0) });
            mesh.Normals.AddRange(Enumerable.Repeat(new Vector3(0, 0, 1), 4));
            mesh.UVs.AddRange(new[] { new Vector2(0, 0), new Vector2(1, 0), new Vector2(1, 1), new Vector2(0, 1) });
            for (int i = 0; i < materials.Length; i++)
            {
                // The first material gets triangle 0, 1, 2 and every later one gets 0, 2, 3. Two
                // materials cover the quad, one covers half of it, and a third would repeat 0, 2,
                // 3.
                mesh.Triangles.Add(i == 0 ? new System.Collections.Generic.List<uint> { 0, 1, 2 } : new System.Collections.Generic.List<uint> { 0, 2, 3 });
                mesh.Materials.Add(materials[i]);
            }
            return mesh;
        }

        static void AssertSameNodes(INode[] expected, INode[] actual)
        {
            // Names are compared first, so a difference in count fails here before the loop
            // indexes actual.
            Assert.That(actual.Select(n => n.Name), Is.EqualTo(expected.Select(n => n.Name)));
            for (int i = 0; i < expected.Length; i++)
            {
                INode e = expected[i], a = actual[i];
                Assert.That((a.ID, a.IsSelectable), Is.EqualTo((e.ID, e.IsSelectable)), e.Name);
                // Position and scale must differ by a vector shorter than 1e-5. Rotation is
                // checked with Quaternion.Compare at 1e-4, and both values are printed on failure.
                Assert.That((a.LocalPosition - e.LocalPosition).Magnitude(), Is.LessThan(1e-5f), e.Name);
                Assert.That((a.LocalScale - e.LocalScale).Magnitude(), Is.LessThan(1e-5f), e.Name);
                Assert.That(Quaternion.Compare(a.LocalRotation, e.LocalRotation, 1e-4f), Is.True, $"{e.Name}: {a.LocalRotation} != {e.LocalRotation}");
                // SingleOrDefault gives null for a node without a mesh, and AssertSameMesh then
                // requires the loaded node to have none either.
                AssertSameMesh(e.Components.OfType<IMeshComponent>().SingleOrDefault()?.Mesh, a.Components.OfType<IMeshComponent>().SingleOrDefault()?.Mesh);
                var spline = e.Components.OfType<SplineComponent>().SingleOrDefault()?.SplineData;
                var loadedSpline = a.Components.OfType<SplineComponent>().SingleOrDefault()?.SplineData;
                Assert.That(loadedSpline?.Degree, Is.EqualTo(spline?.Degree));
                Assert.That(loadedSpline?.ControlPoints, Is.EqualTo(spline?.ControlPoints));
                // The count catches components gained or lost beyond mesh and spline.
                Assert.That(a.Components.Count, Is.EqualTo(e.Components.Count), e.Name);
                // Recurses so that children are compared by the same rules, in order.
                AssertSameNodes(e.Children.ToArray(), a.Children.ToArray());
            }
        }

        static void AssertSameMesh(Mesh expected, Mesh actual)
        {
            if (expected == null)
            {
                Assert.That(actual, Is.Null);
                return;
            }
            Assert.That(actual.Vertices, Is.EqualTo(expected.Vertices));
            Assert.That(actual.Normals, Is.EqualTo(expected.Normals));
            Assert.That(actual.UVs.Select(uv => (uv.X, uv.Y)), Is.EqualTo(expected.UVs.Select(uv => (uv.X, uv.Y))));
            Assert.That(actual.Triangles, Is.EqualTo(expected.Triangles));
            // Only the texture's file name is compared, so a texture found under another folder
            // still matches. The next check requires each loaded texture file to exist.
            Assert.That(actual.Materials.Select(m => (m.Name, m.Color, m.Opacity, Path.GetFileName(m.Albedo?.Path))),
                Is.EqualTo(expected.Materials.Select(m => (m.Name, m.Color, m.Opacity, Path.GetFileName(m.Albedo?.Path)))));
            Assert.That(actual.Materials.Where(m => m.Albedo != null).Select(m => File.Exists(m.Albedo.Path)), Has.All.True);
        }

        string Save(IScene scene, string fileName)
        {
            string path = Path.Combine(m_Dir, fileName);
            // The save command saves from an application, so the scene is first loaded into a
            // fresh one.
            var application = new Data.Hierarchy.Application();
            application.LoadScene(scene);
            var responder = new SaveResponder();
            new SaveSceneCommand(new SaveSceneRequest(path), responder, application, new AMLSceneSaver()).Execute();
            // Passes only if the responder answered within Timeout and answered success. On a
            // timeout, && stops before Result is read.
            Assert.That(responder.Done.Task.Wait(Timeout) && responder.Done.Task.Result, Is.True, "saving " + path);
            return path;
        }

        static (IScene, LoadResponder) Load(string path)
        {
            // On a failed load the active scene is null, which the failure test expects.
            var (application, responder) = LoadInto(new Data.Hierarchy.Application(), path, false);
            return (application.GetActiveScene(), responder);
        }

        /// <summary>
        /// Loads (or imports, merging into the open scene) a file the way the program joins the
        /// parts: the AML reader behind 035's file processor and load/import commands.
        /// </summary>
        static (IApplication, LoadResponder) LoadInto(IApplication application, string path, bool import)
        {
            var reader = new AMLSceneFileReader(new AMLReaderFactory(application));
            // The factory hands the one AML reader to the processor, whatever the file's
            // extension.
            var processor = new FileProcessor(new SingleReaderFactory(reader), new NodeScaler(new MeshScaler()));
            var responder = new LoadResponder();
            var request = new LoadFileRequest(path, null);
            // The commands are async void: a load ends when the application changes its scene, an
            // import when the open scene gains the imported root.
            var done = new TaskCompletionSource<bool>();
            // Whichever event comes first ends the wait, and TrySetResult ignores later ones. The
            // collection handler is hooked to the scene that is open now, which is the one an
            // import adds its root to.
            application.ActiveSceneChanged += (s, e) => done.TrySetResult(true);
            ((INotifyCollectionChanged)application.GetActiveScene().Nodes).CollectionChanged += (s, e) => done.TrySetResult(true);
            if (import)
                new ImportFileCommand(processor, application, request, responder).Execute();
            else
                new LoadFileCommand(processor, application, request, responder).Execute();
            Assert.That(done.Task.Wait(Timeout), Is.True, "loading " + path);
            return (application, responder);
        }

        class SingleReaderFactory : IFileReaderFactory
        {
            readonly IFileReader m_Reader;
            public SingleReaderFactory(IFileReader reader) => m_Reader = reader;
            public IFileReader Make(string filepath) => m_Reader;
        }

        class LoadResponder : ILoadFileResponder
        {
            /// <summary>
            /// Set when the command answers. If neither is set, no answer came.
            /// </summary>
            public bool Succeeded, Failed;
            public void RespondSuccess() => Succeeded = true;
            public void RespondFailure() => Failed = true;
            public void ReportProgress(float value) { }
        }

        class SaveResponder : ISaveSceneResponder
        {
            public readonly TaskCompletionSource<bool> Done = new TaskCompletionSource<bool>();
            public void ReportProgress(float progress) { }
            /// <summary>
            /// TrySetResult keeps the first answer, so a later success or failure cannot change the
            /// result.
            /// </summary>
            public void RespondSavingSuccess() => Done.TrySetResult(true);
            public void RespondSavingFailure() => Done.TrySetResult(false);
        }
    }
}
