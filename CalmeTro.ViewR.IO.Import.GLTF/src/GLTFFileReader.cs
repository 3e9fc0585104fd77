/*
 * Reads a .gltf or .glb file into a scene on a worker thread. The constructor chains the image,
 * material, mesh and node converters. Loading parses the JSON and converts the nodes, which also
 * produces the dictionary from node index to id. It then converts the animations using that
 * dictionary and builds the scene, and any failure is logged and rethrown as
 * CouldNotReadFileException.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using CalmeTro.Logger;
using CalmeTro.ViewR.Data.Hierarchy;
using CalmeTro.ViewR.IO.Import.GLTF.Conversion;
using GLTF;
using GLTF.Schema;

namespace CalmeTro.ViewR.IO.Import.GLTF
{
    public class GLTFFileReader : IFileReader
    {
        public System.Collections.Generic.IEnumerable<FileFormat> SupportedFileFormats { get; }
        private GLTFNodeConverter m_NodeConverter;
        private GLTFAnimationConverter m_AnimationConverter;

        public GLTFFileReader()
        {
            FileFormat gltf = new FileFormat
            {
                Name = "glTF",
                Extensions = new System.Collections.Generic.List<string>
                {
                    ".gltf", ".glb"
                }
            };
            SupportedFileFormats = new[] { gltf };

            var imageConverter = new GLTFImageConverter();
            var materialConverter = new GLTFMaterialConverter(imageConverter);
            var meshConverter = new GLTFMeshConverter(materialConverter);
            m_NodeConverter = new GLTFNodeConverter(meshConverter);

            m_AnimationConverter = new GLTFAnimationConverter();
        }

        public Task<IScene> ReadFileAsync(string filepath, IFileReaderSettings settings,
            Action<float> progressCallback)
        {
            // Task.Run keeps parsing and conversion off the caller's thread, so the progress
            // callback is invoked from the worker.
            return Task.Run(() => Load(filepath, progressCallback));
        }

        IScene Load(string filePath, Action<float> progressCallback)
        {
            try
            {
                return LoadGLTFFile(filePath, progressCallback);
            }
            catch (Exception e)
            {
                Logger.SmartLog.Error($"{e.ToString()}");
                throw new CouldNotReadFileException("Could not read file", e);
            }
        }

        IScene LoadGLTFFile(string filePath, Action<float> progressCallback)
        {
            progressCallback.Invoke(0);

            GLTFRoot gltfRoot;
            using (FileStream fileStream = File.OpenRead(filePath))
            {
                // The JSON stream is closed before conversion starts; the binary loader reopens
                // the file for each buffer it reads.
                GLTFParser.ParseJson(fileStream, out gltfRoot);
            }

            var nodes = m_NodeConverter.ParseNodes(gltfRoot,filePath, progressCallback, out var idDictionary);
            // Animations must be converted after the nodes, because channels are matched to the
            // ids in the dictionary that ParseNodes fills.
            var animations = m_AnimationConverter.LoadAnimations(filePath, gltfRoot, idDictionary);
            
            Scene scene = new Scene(Path.GetFileName(filePath), nodes);
            
            if(animations != null)
                scene.AddAnimationClips(animations);
            
            progressCallback.Invoke(0.75f);

            return scene;
        }
    }
}
