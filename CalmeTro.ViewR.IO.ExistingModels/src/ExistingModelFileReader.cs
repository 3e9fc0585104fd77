/*
 * Reads a .unity3d asset bundle into a scene. The file is first copied into an AssetBundleLibrary
 * folder under the temp path and the bundle is loaded from that copy. Every GameObject asset is
 * then instantiated under a new root object named AssetBundleContent. The root node carries an
 * AssetBundleComponent with the copy's path, child nodes are built from the instantiated
 * hierarchy, and SDK object replacement for each instance is queued on the UI thread dispatcher.
 * Progress runs from 0 to 0.33 while the bundle loads and from 0.33 to 0.75 while its assets load.
 */
using CalmeTro.ViewR.Common.UI.Data;
using CalmeTro.ViewR.Data.Component;
using CalmeTro.ViewR.Data.Hierarchy;
using CalmeTro.ViewR.IO.Import;
using CalmeTro.ViewR.Unity.SDK.Interfaces;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using UnityEngine;

namespace CalmeTro.ViewR.IO.ExistingModels {
    public class ExistingModelFileReader : IFileReader {
        private ISDKObjectsHandler m_SDKObjectsHandler;
        private IUIThreadDispatcher m_MainThreadDispatcher;

        public ExistingModelFileReader(ISDKObjectsHandler sdkObjectsHandler, IUIThreadDispatcher mainThreadDispatcher) {
            m_SDKObjectsHandler = sdkObjectsHandler;
            m_MainThreadDispatcher = mainThreadDispatcher;
        }

        public IEnumerable<FileFormat> SupportedFileFormats => new List<FileFormat>
        {
            new FileFormat
            {
                Name = "Unity3d",
                Extensions = new List<string> {".unity3d"}
            }
        };
        
        public async Task<IScene> ReadFileAsync(string filepath, IFileReaderSettings settings, Action<float> progressCallback)
        {
            // The bundle is loaded from the copy, not the original file, and the same copy path is
            // recorded on the root node.
            string tempFilePath = CopyAssetBundleToTempLibrary(filepath);

            AssetBundle assetBundle = await ReadAssetBundleAsync(tempFilePath, progressCallback);
            
            IEnumerable<GameObject> allAssets = await LoadAllAssetsAsync(assetBundle, progressCallback);

            GameObject root = new GameObject("AssetBundleContent");

            List<IComponent> components = new List<IComponent>
            {
                new AssetBundleComponent(tempFilePath)
            };

            INode rootNode = ExistingNodeCreator.CreateNode(root.transform, components);

            foreach(GameObject asset in allAssets)
            {
                var instantiate = UnityEngine.Object.Instantiate(asset, root.transform);
                // Replacement is handed to the dispatcher rather than run inline; each closure
                // captures its own instance and the original file path.
                m_MainThreadDispatcher.Enqueue(() =>
                {
                    m_SDKObjectsHandler.ReplaceSDKObjects(instantiate, filepath);
                });
            }

            // Child nodes come from root's current children, and each child that has a MeshFilter
            // gets an ExistingMeshComponent.
            ExistingNodeCreator.BuildComponentStructure(root, rootNode);

            // Unload(false) frees the bundle's data while keeping the objects already loaded and
            // instantiated from it.
            assetBundle.Unload(false);

            // The scene is named after the original file without its extension, so plant.unity3d
            // gives plant.
            return new Scene(Path.GetFileNameWithoutExtension(filepath), new [] {rootNode});
        }

        private string CopyAssetBundleToTempLibrary(string filepath)
        {
            string assetBundleDirectory = Path.Combine(TemporaryFilePath.GetTempPath(), "AssetBundleLibrary");

            if (!Directory.Exists(assetBundleDirectory))
                Directory.CreateDirectory(assetBundleDirectory);

            // The copy keeps the source file name and gets a suffix only if that name is already
            // taken.
            string tempFilePath = Path.Combine(assetBundleDirectory, Path.GetFileName(filepath));
            tempFilePath = FindValidPath(tempFilePath);
            try
            {
                // Any copy failure, such as a missing source or a locked target, is rethrown as
                // CouldNotReadFileException with the original exception inside.
                File.Copy(filepath, tempFilePath);
            }
            catch (Exception e)
            {
                throw new CouldNotReadFileException("Could not read file", e);
            }
            return tempFilePath;
        }

        /// <summary>
        /// Returns the path unchanged if it is free. Otherwise it counts upward from 2, so with
        /// plant.unity3d and plant_2.unity3d present it returns plant_3.unity3d.
        /// </summary>
        private string FindValidPath(string tempFilePath)
        {
            if (!File.Exists(tempFilePath))
                return tempFilePath;

            bool validPathFound = false;
            string directory = Path.GetDirectoryName(tempFilePath);
            string extention = Path.GetExtension(tempFilePath);
            string filename = Path.GetFileNameWithoutExtension(tempFilePath);
            string seperator = "_";
            int versionCounter = 2;
            while (!validPathFound)
            {
                tempFilePath = Path.Combine(directory, filename + seperator + versionCounter + extention );
                if (File.Exists(tempFilePath))
                {
                    versionCounter++;
                }
                else
                {
                    validPathFound = true;
                }
            }
            return tempFilePath;
        }

        private async static Task<AssetBundle> ReadAssetBundleAsync(string filePath, Action<float> progressCallback)
        {
            AssetBundleCreateRequest assetBundleCreateRequest = AssetBundle.LoadFromFileAsync(filePath);

            // Polls the request every 50 ms and scales its progress into the first third, so
            // request progress 0.6 reports 0.198.
            while (!assetBundleCreateRequest.isDone)
            {
                progressCallback?.Invoke(assetBundleCreateRequest.progress * .33f);
                await Task.Delay(50);
            }

            return assetBundleCreateRequest.assetBundle;
        }

        private async static Task<IEnumerable<GameObject>> LoadAllAssetsAsync(AssetBundle assetBundle, Action<float> progressCallback)
        {
            AssetBundleRequest loadAssetRequest = assetBundle.LoadAllAssetsAsync<GameObject>();

            while (!loadAssetRequest.isDone)
            {
                // The second stage maps request progress onto 0.33 to 0.75, so 0.5 reports 0.54.
                progressCallback?.Invoke(.33f + loadAssetRequest.progress * .42f);
                await Task.Delay(50);
            }
            return loadAssetRequest.allAssets.Cast<GameObject>();
        }
    }
}
