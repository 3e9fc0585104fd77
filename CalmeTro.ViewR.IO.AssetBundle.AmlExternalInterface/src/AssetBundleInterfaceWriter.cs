/*
 * Exports an asset bundle component by copying its file into a folder beside the AML file and
 * recording the copy's location on a new AssetBundleInterface external interface. The folder takes
 * the AML file's name plus an _assetbundle_lib suffix. An existing copy is never overwritten
 * because a numbered name is chosen instead. The stored AssetBundleSubPath is an escaped relative
 * URI starting at the folder's parent.
 */
using System;
using System.IO;
using Aml.Engine.CAEX;
using Aml.Engine.CAEX.Extensions;
using CalmeTro.ViewR.Data.Component;
using CalmeTro.ViewR.IO.AutomationML.ExternalInterface.Writer;
using CalmeTro.ViewR.IO.ExistingModels;

namespace CalmeTro.ViewR.IO.AssetBundle.AmlExternalInterface
{
    public class AssetBundleInterfaceWriter : IExternalInterfaceWriter
    {
        private const string AssetBundleLibSuffix = "_assetbundle_lib";

        public void Write(IComponent component, ExternalInterfaceWriterArgs args)
        {
            var externalInterface = args.InternalElementType.New_ExternalInterface("AssetBundleInterface");
            // The cast throws for other component types; the writer builder accepts only
            // AssetBundleComponent.
            var assetBundleComponent = (AssetBundleComponent)component;
            var assetBundleLibPath = CreateAssetBundleLib(args.FilePath);

            CopyAssetBundleToAssetBundleLib(assetBundleComponent.AssetBundlePath, assetBundleLibPath, externalInterface);
        }

        private void CopyAssetBundleToAssetBundleLib(string assetBundlePath, string libPath, ExternalInterfaceType result)
        {
            var destinationFilePath = libPath + Path.DirectorySeparatorChar + Path.GetFileName(assetBundlePath);
            destinationFilePath = GetUniqueFilePath(destinationFilePath);
            var newFileUri = new Uri(destinationFilePath, UriKind.Absolute);
            // Example: folder D:\out\plant_assetbundle_lib and file valve.bundle give
            // plant_assetbundle_lib/valve.bundle, relative to D:\out\, with spaces written as %20.
            var aboveLibPath = Directory.GetParent(libPath).FullName + Path.DirectorySeparatorChar;
            var libUri = new Uri(aboveLibPath, UriKind.Absolute);
            var relativePath = libUri.MakeRelativeUri(newFileUri).ToString();
            var attribute = result.New_Attribute("AssetBundleSubPath");
            attribute.Value = relativePath;

            File.Copy(assetBundlePath, destinationFilePath);
        }

        /// <summary>
        /// D:\out\plant.aml yields D:\out\plant_assetbundle_lib.
        /// </summary>
        private static string CreateAssetBundleLib(string filePath)
        {
            var assetBundleLibPath = Path.GetDirectoryName(filePath)
                                     + Path.DirectorySeparatorChar
                                     + Path.GetFileNameWithoutExtension(filePath)
                                     + AssetBundleLibSuffix;
            if (!Directory.Exists(assetBundleLibPath))
                Directory.CreateDirectory(assetBundleLibPath);
            return assetBundleLibPath;
        }

        /// <summary>
        /// If valve.bundle exists, this tries valve_2.bundle, then valve_3.bundle, and so on,
        /// returning the first name with no file.
        /// </summary>
        private static string GetUniqueFilePath(string filePath)
        {
            var n = 2;
            var directory = Path.GetDirectoryName(filePath);
            var filename = Path.GetFileNameWithoutExtension(filePath);
            var extension = Path.GetExtension(filePath);
            var fileFound = false;
            while (!fileFound)
            {
                if (File.Exists(filePath))
                    filePath = Path.Combine(directory, $"{filename}_{n}{extension}");
                else
                    fileFound = true;

                n++;
            }

            return filePath;
        }
    }
}
