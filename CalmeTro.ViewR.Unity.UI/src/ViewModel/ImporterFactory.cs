/*
 * Chooses a file reader for a path by its extension. The constructor builds a fixed, ordered array
 * of six readers. Make compares the lowercased extension with every extension each reader declares
 * and returns the first match in array order, so an extension claimed by two readers goes to the
 * earlier one. An unknown extension gives null.
 */
using System.IO;
using System.Linq;
using CalmeTro.ViewR.Data.Hierarchy;
using CalmeTro.ViewR.IO.AutomationML.Reader;
using CalmeTro.ViewR.IO.ExistingModels;
using CalmeTro.ViewR.IO.Import;
using CalmeTro.ViewR.IO.Import.AutodeskFBX;
using CalmeTro.ViewR.IO.Import.AutodeskFBX.Marshalling;
using CalmeTro.ViewR.IO.Import.GLTF;
using CalmeTro.ViewR.IO.Import.OpenCascade;
using CalmeTro.ViewR.IO.Import.OpenCascade.Marshalling;
using CalmeTro.ViewR.IO.PointCloud;
using CalmeTro.ViewR.Unity.Common;
using CalmeTro.ViewR.Unity.SDK.Interfaces;

namespace CalmeTro.ViewR.Unity.UI.ViewModel
{
    /// <summary>
    /// Creates <see cref="IFileReader"/>s based on the file extension
    /// </summary>
    public class ImporterFactory : IFileReaderFactory
    {
        private readonly IFileReader[] m_FileReaders; 

        public ImporterFactory(IApplication mainApplication, ISDKObjectsHandler sdkObjectsHandler)
        {
            m_FileReaders = new IFileReader[]{ new AMLSceneFileReader(new AMLReaderFactory(mainApplication)),
                                                new ADFileReader(new ADFileReaderMarshaller()),
                                                new OCFileReader(new OCFileReaderMarshaller()),
                                                new GLTFFileReader(),
                                                PointCloudImporterBase.Instance,
                                                new ExistingModelFileReader(sdkObjectsHandler, UnityMainThreadDispatcher.Instance())
            };
        }

        public IFileReader Make(string filepath)
        {
            // Path.GetExtension keeps the leading dot, so "Model.GLTF" becomes ".gltf" here.
            // Declared extensions must include the dot to match; their case does not matter, since
            // they are lowercased too.
            var fileExtension = Path.GetExtension(filepath).ToLower();

            foreach (IFileReader reader in m_FileReaders)
            {
                foreach (var fileFormat in reader.SupportedFileFormats)
                {
                    if (fileFormat.Extensions.Any(ext => ext.ToLower() == fileExtension))
                        return reader;
                }
            }

            // Callers get null, not an exception, when no reader matches.
            return null;
        }
    }
}
