/*
 * Loads zipped AML containers (.amlx and .synevel) by unpacking them into a fresh temporary folder
 * and handing the extracted .aml file to the base AMLFileReader. LoadSceneAsync stores the source
 * path in m_Filepath before unpacking, and the unpacking step reads it from there, so the two must
 * run in that order.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Threading.Tasks;
using CalmeTro.ViewR.Data.Hierarchy;
using CalmeTro.ViewR.IO.AutomationML.ExternalInterface.Reader;
using CalmeTro.ViewR.IO.AutomationML.Reader.ComponentReaders;
using CalmeTro.ViewR.IO.Encryption;
using CalmeTro.Logging;

namespace CalmeTro.ViewR.IO.AutomationML.Reader
{
    public class ZippedAMLFileReader : AMLFileReader
    {
        private string m_Filepath;

        private static readonly string TempExportPath = Path.Combine(TemporaryFilePath.GetTempPath(),
            "ViewR_AMLExport");

        public ZippedAMLFileReader(IExternalInterfaceReaderFactory componentFactory, IScene scene, IAttributeTypeReaderFactory attributeReaderFactory) : base(componentFactory, scene, attributeReaderFactory)
        {

        }

        public override async Task<IScene> LoadSceneAsync(string filePath, Action<float> progress)
        {
            m_Filepath = filePath ?? throw new ArgumentNullException();

            string unzippedFilepath = UnzipIntoTemporaryFolderAndGetAMLFile();

            return await base.LoadSceneAsync(unzippedFilepath, progress);
        }

        private string UnzipIntoTemporaryFolderAndGetAMLFile()
        {
            if (!Directory.Exists(TempExportPath)) Directory.CreateDirectory(TempExportPath);

            var tempname = Path.Combine(TempExportPath, Guid.NewGuid().ToString() + ".zip");
            if (File.Exists(tempname)) File.Delete(tempname);
            // Working on a GUID-named copy leaves the source file untouched, even though
            // decryption below overwrites the file in place.
            File.Copy(m_Filepath, tempname, true);

            // If file is SYNEVEL: Decrypt
            if (Path.GetExtension(m_Filepath).ToLower() == ".synevel")
            {
                // Only .synevel files are checked for encryption, and an unencrypted one is used
                // as a plain zip.
                if (AESEncryption.IsFileEncrypted(tempname))
                    AESEncryption.DecryptFileAES(tempname, tempname);
            }

            // Each load extracts into its own GUID-named folder, so separate loads never share
            // extracted files.
            var decFilepath = Path.Combine(TempExportPath, Guid.NewGuid().ToString());
            if (Directory.Exists(decFilepath)) Directory.Delete(decFilepath, true);
            ZipFile.ExtractToDirectory(tempname, decFilepath);
            File.Delete(tempname);

            // Only the top level of the extracted folder is searched; the first .aml match is
            // used, and First throws if there is none.
            return Directory.GetFiles(decFilepath, "*.aml").First();
        }
    }
}
