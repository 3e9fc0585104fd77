/*
 * Declares the three file formats the AutomationML import handles (.aml, .amlx, .synevel). For
 * each file, it picks a reader from the type AMLTypeChecker reports for that file rather than from
 * the extension. Plain AML gets an AMLFileReader, while AMLX and SYNEVEL share
 * ZippedAMLFileReader. Each reader gets fresh external-interface and attribute-type reader
 * factories, plus the scene the application reports as active when Make is called.
 */
using System.Collections.Generic;
using Aml.Engine.CAEX;
using CalmeTro.ViewR.Data;
using CalmeTro.ViewR.Data.Geometry;
using CalmeTro.ViewR.Data.Hierarchy;
using CalmeTro.ViewR.IO.AutomationML.ExternalInterface.Reader;
using CalmeTro.ViewR.IO.AutomationML.Reader.ComponentReaders;
using CalmeTro.Logging;

namespace CalmeTro.ViewR.IO.AutomationML.Reader
{
    public class AMLReaderFactory : IAMLReaderFactory
    {
        public IEnumerable<FileFormat> SupportedFileFormats { get; private set; }

        private IApplication m_Application;

        public AMLReaderFactory(IApplication mainApplication)
        {
            var aml = new FileFormat
            {
                Name = "AutomationML",
                Extensions = new List<string>()
                {
                    ".aml"
                }
            };

            var amlx = new FileFormat
            {
                Name = "AutomationMLX",
                Extensions = new List<string>()
                {
                    ".amlx"
                }
            };

            var synevel = new FileFormat
            {
                Name = "SYNEVEL",
                Extensions = new List<string>()
                {
                    ".synevel"
                }
            };

            // The format list is fixed at construction; AMLSceneFileReader exposes this same
            // collection as its own SupportedFileFormats.
            SupportedFileFormats = new FileFormat[] {aml, amlx, synevel};

            m_Application = mainApplication;
        }

        /// <summary>
        /// Returns null when the detected type matches none of the cases, so a caller receives no
        /// reader for such a file.
        /// </summary>
        public IAMLFileReader Make(string filepath)
        {
            var type = AMLTypeChecker.GetTypeFromFile(filepath);
            switch (type)
            {
                case AMLTypeChecker.AMLType.AML:
                    return new AMLFileReader(new ExternalInterfaceReaderFactory(), m_Application.GetActiveScene(), new AttributeTypeReaderFactory());
                case AMLTypeChecker.AMLType.AMLX:
                // SYNEVEL files take the zipped path; any decryption happens inside
                // ZippedAMLFileReader.
                case AMLTypeChecker.AMLType.SYNEVEL:
                    return new ZippedAMLFileReader(new ExternalInterfaceReaderFactory(), m_Application.GetActiveScene(), new AttributeTypeReaderFactory());
            }

            return null;
        }
    }
}
