/*
 * Exports a scene as plain AML, as AMLX (the AML zipped) or as CMC (the zip encrypted with AES).
 * Every format first goes through SaveSceneToAML, which builds a CAEX document with meta
 * information and an instance hierarchy, fills it from the scene and saves it. The packaged
 * formats write that AML into a new GUID-named folder under the AMLExport temp directory, zip the
 * folder and move the zip onto the requested path. The Async variants run the same synchronous
 * work on the thread pool through Task.Run.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Threading.Tasks;
using Aml.Engine.AmlObjects.Extensions;
using Aml.Engine.CAEX;
using Aml.Engine.CAEX.Extensions;
using CalmeTro.Logger;
using CalmeTro.ViewR.Data.Hierarchy;
using CalmeTro.ViewR.IO.Encryption;

namespace CalmeTro.ViewR.IO.AutomationML.Writer
{
    public static class AMLFileWriter
    {
        public const string TempSubDirectoryName = "AMLExport";

        /// <summary>
        /// Writes root and its subtree as the only top-level node of a scene.
        /// </summary>
        public static Task SaveNodeToAmlAsync(INode root, string path, Action<float> progress)
        {
            return Task.Run(() => SaveSceneToAML(new Scene(new[] { root }), path, progress));
        }

        public static Task SaveSceneToAMLAsync(IScene scene, string filepath, Action<float> progress)
        {
            return Task.Run(() => SaveSceneToAML(scene, filepath, progress));
        }

        /// <summary>
        /// Errors are logged and then rethrown, so callers, including the packaged formats,
        /// can see that writing the AML failed.
        /// </summary>
        public static void SaveSceneToAML(IScene scene, string path, Action<float> progress)
        {
            try {
                CAEXDocument document = CreateAMLDocumentWithMetaInformations();
                InstanceHierarchyType hierarchy = CreateInstanceHierarchy(document);
                var internalElementCreator = new InternalElementCreator();
                internalElementCreator.CreateIETreeAndAddItToHierarchy(hierarchy, scene, path, progress);
                document.SaveToFile(path, true);
            }
            catch (Exception e)
            {
                SmartLog.Error(e.ToString());
                throw;
            }
        }

        public static Task SaveSceneToAMLXAsync(IScene scene, string filePath, Action<float> progress)
        {
            return Task.Run(() => SaveSceneToAMLX(scene, filePath, progress));
        }

        public static Task SaveSceneToCMCAsync(IScene scene, string filePath, Action<float> progress)
        {
            return Task.Run(() => SaveSceneToCMC(scene, filePath, progress));
        }

        private static void SaveSceneToAMLX(IScene scene, string filePath, Action<float> progress)
        {
            string amlDirPath = Path.Combine(TemporaryFilePath.GetTempPath(), TempSubDirectoryName);
            string tempZIPPath = CreateAMLandZIP(scene, filePath, progress, amlDirPath);
            MoveFileToDestination(filePath, tempZIPPath, amlDirPath);
        }

        private static void SaveSceneToCMC(IScene scene, string filePath, Action<float> progress)
        {
            string amlDirPath = Path.Combine(TemporaryFilePath.GetTempPath(), TempSubDirectoryName);
            string tempZIPPath = CreateAMLandZIP(scene, filePath, progress, amlDirPath);
            // Encrypts the zip in place, since input and output are the same path, so the move
            // that follows delivers the encrypted file.
            AESEncryption.EncryptFileAES(tempZIPPath, tempZIPPath);
            MoveFileToDestination(filePath, tempZIPPath, amlDirPath);
        }

        private static string CreateAMLandZIP(IScene scene, string filePath, Action<float> progress, string tempDirectory)
        {
            // Example: for "out/Plant.amlx" the AML is written as AMLExport/<guid>/Plant.aml and
            // the zip becomes AMLExport/Plant.zip, beside the GUID folder rather than inside the
            // folder being archived.
            string tempAmlPath = PrepareAMLFile(scene, filePath, Path.Combine(tempDirectory, Guid.NewGuid().ToString()), progress);

            string tempZipPath = Path.Combine(tempDirectory, Path.GetFileName(Path.ChangeExtension(tempAmlPath, ".zip")));
            CreateZipFile(tempAmlPath, tempZipPath);

            return tempZipPath;
        }
        
        private static void MoveFileToDestination(string filePath, string tempZIPPath, string tempDirectory)
        {
            // Creates the destination folder if needed and deletes any existing file at the target
            // first, because File.Move does not overwrite; if the temp zip is missing, nothing is
            // moved.
            if (Directory.Exists(Path.GetDirectoryName(filePath)) == false)
                Directory.CreateDirectory(Path.GetDirectoryName(filePath));

            if (File.Exists(filePath))
                File.Delete(filePath);
            if (File.Exists(tempZIPPath))
                File.Move(tempZIPPath, filePath);
        }

        private static void CreateZipFile(string tempAmlPath, string tempZipPath)
        {
            // ZipFile.CreateFromDirectory fails if the archive already exists, so a leftover zip
            // of the same name is removed first. The whole folder is archived, so any files
            // written next to the AML are packaged too.
            if (File.Exists(tempZipPath))
                File.Delete(tempZipPath);
            ZipFile.CreateFromDirectory(Path.GetDirectoryName(tempAmlPath), tempZipPath);
        }

        private static string PrepareAMLFile(IScene scene, string filePath, string tempPath, Action<float> progress)
        {
            // Keeps only the destination's file name, with the extension changed to .aml, so the
            // packaged AML is named after the target file.
            var fileName = Path.GetFileName(Path.ChangeExtension(filePath, ".aml"));
            string amlPath = Path.Combine(tempPath, fileName);
            SaveSceneToAML(scene, amlPath, progress);
            return amlPath;
        }

        private static CAEXDocument CreateAMLDocumentWithMetaInformations()
        {
            var document = CAEXDocument.New_CAEXDocument();
            AMLMetaDataAdder.AddMetaData(document);

            return document;
        }

        private static InstanceHierarchyType CreateInstanceHierarchy(CAEXDocument document)
        {
            // The scene's element tree is placed under this hierarchy, named "ViewR Scene".
            return document.CAEXFile.New_InstanceHierarchy("ViewR Scene");
        }
    }
}
