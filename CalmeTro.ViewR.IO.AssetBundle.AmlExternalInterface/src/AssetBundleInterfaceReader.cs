/*
 * Imports an asset bundle named by an AutomationML external interface into the caller's node tree.
 * Read resolves the single AssetBundleSubPath attribute to a file under the model directory. It
 * then has the bundle read into a scene on the Unity main thread through the dispatcher and blocks
 * until that scene is ready. The children of the scene's top-level nodes are added under the
 * current node, and the wrapper GameObject above each existing GameObject is destroyed. The scene
 * and its completion flag are shared between the dispatched callback and a polling loop under one
 * lock.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Aml.Engine.CAEX;
using CalmeTro.ViewR.Common;
using CalmeTro.ViewR.Common.UI.Data;
using CalmeTro.ViewR.Data.Component;
using CalmeTro.ViewR.Data.Hierarchy;
using CalmeTro.ViewR.IO.AutomationML.ExternalInterface;
using CalmeTro.ViewR.IO.AutomationML.ExternalInterface.Reader;
using CalmeTro.ViewR.IO.ExistingModels;
using CalmeTro.ViewR.IO.Import;
using CalmeTro.ViewR.Unity.Common;
using CalmeTro.ViewR.Unity.SDK.Converter;
using UnityEngine;

namespace CalmeTro.ViewR.IO.AssetBundle.AmlExternalInterface
{
    public class AssetBundleInterfaceReader : IExternalInterfaceReader
    {
        private readonly IUIThreadDispatcher m_ThreadDispatcher;

        /// <summary>
        /// Guards scene and complete in LoadScene, which the main-thread callback writes and the
        /// polling loop reads.
        /// </summary>
        private readonly object m_SceneLock = new object();

        public AssetBundleInterfaceReader(IUIThreadDispatcher threadDispatcher)
        {
            m_ThreadDispatcher = threadDispatcher;
        }

        /// <summary>
        /// Blocks on LoadScene through Result, so load failures surface here wrapped in an
        /// AggregateException. A null scene throws; otherwise nodes are appended in scene order,
        /// and the component that located the file is returned.
        /// </summary>
        public IComponent Read(ExternalInterfaceType externalInterface, string amlDirectory, INode currentNode)
        {
            var assetBundleComponent = ParseAssetBundle(externalInterface, amlDirectory);
            var scene = LoadScene(assetBundleComponent.AssetBundlePath).Result;
            if (scene == null)
            {
                throw new Exception("Received scene is empty!");
            }

            var nodes = GetNodesWithoutRoot(scene.Nodes);
            foreach (var node in nodes)
            {
                currentNode.Children.Add(node);
            }
            return assetBundleComponent;
        }

        /// <summary>
        /// Flattens one level by dropping the top-level scene nodes and returning their children. A
        /// child whose ExistingGameObject entry holds a GameObject is detached before its parent is
        /// destroyed on the main thread, so it survives; Wait finishes that before the next child.
        /// </summary>
        private IEnumerable<INode> GetNodesWithoutRoot(
            System.Collections.ObjectModel.ReadOnlyObservableCollection<INode> sceneNodes)
        {
            var result = new List<INode>();
            foreach (var node in sceneNodes)
            {
                foreach (var nodeChild in node.Children)
                {
                    var existingGo = nodeChild.MetaInformation.FirstOrDefault(x => x.Name== "ExistingGameObject")?.Value as GameObject;
                    if (existingGo != null)
                    {
                        m_ThreadDispatcher.MainThreadExecuteAsync(async () =>
                        {
                            var parent = existingGo.transform.parent;
                            existingGo.transform.parent = null;
                            UnityEngine.Object.Destroy(parent.gameObject);
                        }).Wait();
                    }
                    result.Add(nodeChild);
                }
            }

            return result;
        }

        /// <summary>
        /// Attribute names match case-insensitively through ToLower. Exactly one match yields the
        /// component; zero throws "not found" and two or more throw "too many". The path comes from
        /// GetSubPath, which reads the first match.
        /// </summary>
        private AssetBundleComponent ParseAssetBundle(
            ExternalInterfaceType externalInterface,
            string basePath)
        {
            AssetBundleComponent result = null;
            var externalInterfaces = externalInterface.Attribute.Where(x => x.Name.ToLower() == "assetbundlesubpath");
            foreach (var internalElementExternalInterface in externalInterfaces)
            {
                result = new AssetBundleComponent(CombineWithinBase(basePath, GetSubPath(externalInterface)));
            }

            if (externalInterfaces.Count() == 0)
                throw new Exception("AssetBundle not found");
            if (externalInterfaces.Count() > 1)
                throw new Exception("Too many AssetBundles found");
            return result;
        }

        private async Task<IScene> LoadScene(string path)
        {

            IScene scene;
            bool complete;
            lock (m_SceneLock)
            {
                scene = null;
                complete = false;
            }

            await m_ThreadDispatcher.MainThreadExecuteAsync(async () =>
            {
                // Unity object lookup is why this whole read runs inside the dispatched callback.
                var sdkObjectHandlerFactory = UnityEngine.Object.FindObjectOfType<SdkObjectHandlerFactory>();
                var existingModelFileReader = new ExistingModelFileReader(sdkObjectHandlerFactory.Make(), UnityMainThreadDispatcher.Instance());
                var tempScene = await existingModelFileReader.ReadFileAsync(path, null, ProgressCallback);
                lock (m_SceneLock)
                {
                    scene = tempScene;
                    complete = true;
                }
            });
            // Polls every 50 ms until the callback sets complete; the scene returned afterwards
            // may still be null.
            while (true)
            {
                lock (m_SceneLock)
                {
                    if (complete)
                    {
                        break;
                    }
                }

                await Task.Delay(50);
            }

            lock (m_SceneLock)
            {
                return scene;
            }
        }

        private string GetSubPath(ExternalInterfaceType externalInterface)
        {
            var subPath =
                externalInterface.Attribute.FirstOrDefault(x => x.Name.ToLower() == "assetbundlesubpath");
            // The path is always read from the first matching attribute. The writer stores it as an
            // escaped relative URI, so "%20" becomes a space again.
            return subPath != null ? Uri.UnescapeDataString(subPath.Value) : throw new Exception("SubPath of AssetBundle is missing");
        }

        /// <summary>
        /// Example: basePath C:\models with lib/a.bundle gives base C:\models\ and returns
        /// C:\models\lib/a.bundle unnormalised, while ..\x resolves to C:\x and throws. The
        /// trailing separator stops a sibling like C:\models2 matching; case is ignored.
        /// </summary>
        private static string CombineWithinBase(string basePath, string subPath)
        {
            var baseDirectory = Path.GetFullPath(basePath + Path.DirectorySeparatorChar);
            if (!baseDirectory.EndsWith(Path.DirectorySeparatorChar.ToString()))
                baseDirectory += Path.DirectorySeparatorChar;
            var combined = basePath + Path.DirectorySeparatorChar + subPath;
            if (!Path.GetFullPath(combined).StartsWith(baseDirectory, StringComparison.OrdinalIgnoreCase))
                throw new Exception("SubPath of AssetBundle lies outside the model directory");
            return combined;
        }

        /// <summary>
        /// Progress reports from ReadFileAsync are discarded.
        /// </summary>
        private void ProgressCallback(float value) { }
    }
}
