/*
 * Checks that models existing as Unity objects become ViewR nodes. Scene GameObjects handed to
 * ExistingModelLoader become a node tree whose views sit on those same GameObjects. An asset
 * bundle is imported through ImportFileCommand and ExistingModelFileReader, saved with
 * SaveSceneCommand and AMLSceneSaver, and read back with AMLSceneFileReader. The fixture empties
 * the shared bundle library before and after the tests, and the static command history is cleared
 * before each test.
 */
using System;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Aml.Engine.CAEX;
using Aml.Engine.CAEX.Extensions;
using CalmeTro.ViewR.Common.UI.Command;
using CalmeTro.ViewR.Data.Hierarchy;
using CalmeTro.ViewR.IO.AssetBundle.AmlExternalInterface;
using CalmeTro.ViewR.IO.AutomationML.Reader;
using CalmeTro.ViewR.IO.AutomationML.Writer;
using CalmeTro.ViewR.IO.Import;
using CalmeTro.ViewR.Unity.Common;
using CalmeTro.ViewR.Unity.SDK.Interfaces;
using CalmeTro.ViewR.Unity.Setup.Tests;
using NUnit.Framework;
using UnityEngine;
using Node = CalmeTro.ViewR.Data.Hierarchy.Node;
using Application = CalmeTro.ViewR.Data.Hierarchy.Application;

namespace CalmeTro.ViewR.IO.ExistingModels.Tests
{
    /// <summary>
    /// Models that exist as Unity objects: objects placed in the scene and the content of Unity
    /// asset bundles (.unity3d) become ViewR nodes shown on their own GameObjects, and an asset
    /// bundle model is saved in AML (036) and loaded back.
    /// </summary>
    public class ExistingModelsTests : MainSceneFixture
    {
        class ReaderSettings : IFileReaderSettings
        {
            public float Scale => 1;
            public string[] Settings => new string[0];
        }

        /// <summary>
        /// Serves as both the load and the save responder; Success stays null until a response
        /// arrives, which the save test polls for.
        /// </summary>
        class Responder : ILoadFileResponder, ISaveSceneResponder
        {
            public bool? Success;
            public void RespondSuccess() => Success = true;
            public void RespondFailure() => Success = false;
            public void ReportProgress(float value) { }
            public void RespondSavingSuccess() => Success = true;
            public void RespondSavingFailure() => Success = false;
        }

        /// <summary>
        /// Returns the one given reader for any path, so the import never chooses a reader by file
        /// extension.
        /// </summary>
        class Readers : IFileReaderFactory
        {
            readonly IFileReader m_Reader;
            public Readers(IFileReader reader) => m_Reader = reader;
            public IFileReader Make(string filepath) => m_Reader;
        }

        string m_Dir;
        static readonly string Library = Path.Combine(TemporaryFilePath.GetTempPath(), "AssetBundleLibrary");

        // The readers keep their copies of bundle files in the shared temp folder's library: it
        // starts and ends empty.
        [OneTimeSetUp]
        public void CreateFolder()
        {
            // Copies from an earlier run would still be there, and the import below expects its
            // copy to be named robot.unity3d.
            if (Directory.Exists(Library)) Directory.Delete(Library, true);
            Directory.CreateDirectory(m_Dir = Path.Combine(Path.GetTempPath(), "viewr-existing-" + Guid.NewGuid().ToString("N")));
        }

        [OneTimeTearDown]
        public void RemoveFolders()
        {
            Directory.Delete(m_Dir, true);
            if (Directory.Exists(Library)) Directory.Delete(Library, true);
        }

        [SetUp]
        public void SetUp() => CommandManager.ClearUndoHistory();

        /// <summary>
        /// One triangle as submesh 0; the bounds are recalculated after the triangles are set so
        /// that the mesh's extent matches its vertices.
        /// </summary>
        static UnityEngine.Mesh Triangle()
        {
            var mesh = new UnityEngine.Mesh { vertices = new[] { Vector3.zero, Vector3.right, Vector3.up } };
            mesh.SetTriangles(new[] { 0, 1, 2 }, 0);
            mesh.RecalculateBounds();
            return mesh;
        }

        /// <summary>
        /// Builds the test model under root: Housing at local (1, 2, 3) with the triangle and a
        /// Standard material that carries a metallic gloss texture, and Lamp with a Light.
        /// Returning root lets the same layout dress both a scene object and a prefab.
        /// </summary>
        static GameObject Machine(GameObject root)
        {
            var housing = new GameObject("Housing");
            housing.transform.SetParent(root.transform);
            housing.transform.localPosition = new Vector3(1, 2, 3);
            housing.AddComponent<MeshFilter>().sharedMesh = Triangle();
            var standard = new UnityEngine.Material(Shader.Find("Standard")) { name = "Paint" };
            // Set in Standard's _MetallicGlossMap slot; the first test expects the texture under
            // _MetallicTex after conversion.
            standard.SetTexture("_MetallicGlossMap", Texture2D.whiteTexture);
            housing.AddComponent<MeshRenderer>().sharedMaterials = new[] { standard };
            var lamp = new GameObject("Lamp");
            lamp.transform.SetParent(root.transform);
            lamp.AddComponent<Light>();
            return root;
        }

        [Test]
        public void SceneObjectsBecomeNodesShownOnTheSameGameObjects()
        {
            var machine = Machine(new GameObject("Machine"));
            var loader = new GameObject("ExistingModels").AddComponent<ExistingModelLoader>();
            loader.transform.SetParent(m_Scene.Scene.transform);
            loader.StartObjects = new[] { machine };
            Container.Inject(loader);
            // The loader is done once machine has been moved under the scene root, and the checks
            // below rely on that.
            RunUntil(() => machine.transform.parent == m_Scene.Scene.transform);

            var node = Container.Resolve<Application>().GetActiveScene().Nodes.Single();
            Assert.That((node.Name, node.Children.Select(c => c.Name)), Is.EqualTo(("Machine", new[] { "Housing", "Lamp" })));
            // The Unity position goes through COSConverter into the right-handed system of the
            // nodes, so the node holds the converted (1, 2, 3).
            Assert.That(node.Children[0].LocalPosition, Is.EqualTo(new CalmeTro.ViewR.Unity.Utils.COSConverter().TransformPointToRHS(new Vector3(1, 2, 3))));
            var housing = machine.transform.GetChild(0).gameObject;
            var lamp = machine.transform.GetChild(1).gameObject;
            Assert.That(new[] { machine, housing, lamp }.Select(go => go.GetComponent<ExistingNodeView>() != null), Is.All.True);
            Assert.That(housing.GetComponent<ExistingNodeView>().Components.Values.OfType<ExistingMeshComponentView>().Count(), Is.EqualTo(1));

            // Unity's Standard material is moved to ViewR's shaders, keeping its textures.
            var paint = housing.GetComponent<MeshRenderer>().sharedMaterials.Single();
            Assert.That((paint.shader.name, paint.GetTexture("_MetallicTex")), Is.EqualTo(("SYNEVELStandardOpaque", (Texture)Texture2D.whiteTexture)));
            Assert.That(housing.GetComponent<MeshCollider>(), Is.Not.Null);

            var lampNode = (CalmeTro.ViewR.ViewModel.INodeViewModel)lamp.GetComponent<ExistingNodeView>().NodeViewModel;
            Assert.That(lampNode, Is.InstanceOf<ExistingNodeViewModel>());
            // Toggling goes through CommandManager; the node's hidden state must reach the Light
            // component.
            CommandManager.ExecuteCommand(lampNode.ToggleVisibiltyCommand);
            Assert.That(lamp.GetComponent<Light>().enabled, Is.False, "a hidden node's light goes out");
        }

        /// <summary>
        /// Builds a prefab with the Machine layout as asset Robot in bundle robot, writes a
        /// one-byte file and returns its path. The bundle is also registered under robot, robot_2
        /// and robot_3 in the library, so a copy under any of these names resolves to it.
        /// </summary>
        string Bundle()
        {
            // The bundle file's content is what the Unity stand-in hands out for its path (and for
            // the copies the readers make in their library).
            var prefab = Machine(Engine.CreatePrefab("Robot"));
            var bundle = new UnityEngine.AssetBundle("robot").Add("Robot", prefab);
            var path = Path.Combine(m_Dir, "robot.unity3d");
            File.WriteAllBytes(path, new byte[] { 1 });
            foreach (var name in new[] { "robot", "robot_2", "robot_3" })
                UnityEngine.AssetBundle.Register(Path.Combine(Library, name + ".unity3d"), bundle);
            return path;
        }

        IScene Import(string path, IFileReader reader, IApplication application)
        {
            var responder = new Responder();
            var changed = false;
            // The import ends either in a new active scene or in nodes added to the current one,
            // so either event releases the wait.
            application.ActiveSceneChanged += (s, e) => changed = true;
            ((INotifyCollectionChanged)application.GetActiveScene().Nodes).CollectionChanged += (s, e) => changed = true;
            // FileProcessor gets the reader from Readers and scales the result through NodeScaler
            // and MeshScaler.
            var command = new ImportFileCommand(new FileProcessor(new Readers(reader), new NodeScaler(new MeshScaler())), application, new LoadFileRequest(path, new ReaderSettings()), responder);
            command.Execute();
            RunUntil(() => changed);
            Assert.That(responder.Success, Is.True);
            // Returns whichever scene is active after the import, which may be a new scene rather
            // than the one subscribed to.
            return application.GetActiveScene();
        }

        [Test]
        public void AssetBundleModelIsShownSavedInAmlAndLoadedBack()
        {
            var bundlePath = Bundle();
            var reader = new ExistingModelFileReader(Container.Resolve<ISDKObjectsHandler>(), UnityMainThreadDispatcher.Instance());
            var scene = Import(bundlePath, reader, Container.Resolve<Application>());

            // The bundle import yields a wrapper node whose single child, AssetBundleContent,
            // holds the AssetBundleComponent with the path of the library copy.
            var content = scene.Nodes.Single().Children.Single();
            var copy = content.Components.OfType<AssetBundleComponent>().Single().AssetBundlePath;
            Assert.That((content.Name, Path.GetFileName(copy), File.Exists(copy)), Is.EqualTo(("AssetBundleContent", "robot.unity3d", true)));
            var robot = content.Children.Single();
            // The prefab is instantiated, hence the (Clone) suffix, with Housing and Lamp as child
            // nodes.
            Assert.That((robot.Name, robot.Children.Select(c => c.Name)), Is.EqualTo(("Robot(Clone)", new[] { "Housing", "Lamp" })));
            RunUntil(() => m_Scene.Scene.GetComponentsInChildren<ExistingNodeView>().Length == 4);

            // Saved, the model keeps only the bundle (in a library beside the file).
            var amlPath = Path.Combine(m_Dir, "Plant.aml");
            var saved = new Responder();
            // The saver copies the bundle into a folder named after the AML file plus
            // _assetbundle_lib, so Plant.aml gives Plant_assetbundle_lib.
            new SaveSceneCommand(new SaveSceneRequest(amlPath), saved, Container.Resolve<Application>(), new AMLSceneSaver()).Execute();
            RunUntil(() => saved.Success != null);
            Assert.That(saved.Success, Is.True);
            Assert.That(File.Exists(Path.Combine(m_Dir, "Plant_assetbundle_lib", "robot.unity3d")));

            // Loaded back, the bundle is read again and its objects hang under the saved node.
            var loaded = Import(amlPath, new AMLSceneFileReader(new AMLReaderFactory(new Application())), new Application());
            // The content node is found by name anywhere in the loaded tree.
            var loadedContent = Descendants(loaded.Nodes).Single(n => n.Name == "AssetBundleContent");
            var library = Path.Combine(m_Dir, "Plant_assetbundle_lib", "robot.unity3d");
            // GetFullPath turns the stored path into an absolute one before it is compared with
            // the library copy.
            Assert.That(Path.GetFullPath(loadedContent.Components.OfType<AssetBundleComponent>().Single().AssetBundlePath), Is.EqualTo(library));
            var loadedRobot = loadedContent.Children.Single();
            Assert.That((loadedRobot.Name, loadedRobot.Children.Select(c => c.Name)), Is.EqualTo(("Robot(Clone)", new[] { "Housing", "Lamp" })));
            // The GameObject is read from the node's meta information named ExistingGameObject.
            var robotObject = (GameObject)loadedRobot.MetaInformation.Single(m => m.Name == "ExistingGameObject").Value;
            Assert.That(robotObject.transform.parent, Is.Null, "the bundle's wrapper object is gone");
        }

        /// <summary>
        /// Flattens the tree depth first, each node before its children, recursing once per level.
        /// </summary>
        static System.Collections.Generic.IEnumerable<INode> Descendants(System.Collections.Generic.IEnumerable<INode> nodes) =>
            nodes.SelectMany(n => new[] { n }.Concat(Descendants(n.Children)));

        [Test]
        public void BundleSubPathMustBeOneAndStayInTheModelDirectory()
        {
            var document = CAEXDocument.New_CAEXDocument();
            var element = document.CAEXFile.New_InstanceHierarchy("ViewR Scene").New_InternalElement("robot");
            var reader = new AssetBundleInterfaceReader(UnityMainThreadDispatcher.Instance());
            // Each call adds a fresh AssetBundleInterface to the same element, with one
            // AssetBundleSubPath attribute per non-null entry. A null entry gives an attribute
            // named Other, so that interface has no sub-path. Assert.Throws requires exactly
            // Exception, not a subtype, and returns its message.
            string Read(params string[] subPaths)
            {
                var external = element.New_ExternalInterface("AssetBundleInterface");
                foreach (var subPath in subPaths)
                    external.New_Attribute(subPath == null ? "Other" : "AssetBundleSubPath").Value = subPath;
                return Assert.Throws<Exception>(() => reader.Read(external, m_Dir, new Node())).Message;
            }

            // A sub-path that climbs out of m_Dir with .. is refused.
            Assert.That(Read("../outside/robot.unity3d"), Does.Contain("outside the model directory"));
            Assert.That(Read(new string[] { null }), Is.EqualTo("AssetBundle not found"));
            // Two sub-path attributes on one interface are refused as well.
            Assert.That(Read("a.unity3d", "b.unity3d"), Is.EqualTo("Too many AssetBundles found"));
        }
    }
}
