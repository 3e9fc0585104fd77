/*
 * Prepares a new CAEX document by calling the library's InterfaceClassLib on it and setting one
 * meta information entry that names this application as the writer.
 */
using System;
using Aml.Engine.AmlObjects;
using Aml.Engine.AmlObjects.Extensions;
using Aml.Engine.CAEX;
using CalmeTro.ViewR.Common;

namespace CalmeTro.ViewR.IO.AutomationML.Writer
{
    static class AMLMetaDataAdder
    {
        /// <summary>
        /// Created on first use and then reused by every later export in the process.
        /// </summary>
        private static ApplicationInfoData applicationInfoData;

        public static void AddMetaData(CAEXDocument createdDocument)
        {
            AutomationMLInterfaceClassLibType.InterfaceClassLib(createdDocument);
            AddCMCMetaInformation(createdDocument);
        }

        private static void AddCMCMetaInformation(CAEXDocument document)
        {
            var caexFile = document.CAEXFile;
            // Existing meta information is cleared first, so the document ends up with only this
            // entry.
            caexFile.ClearMetaInformation();
            if (applicationInfoData == null)
                applicationInfoData = new ApplicationInfoData();
            var cmcMetaInformation = new MetaInformation
            {
                LastWritingDateTime = DateTime.UtcNow.ToString("s"),
                WriterID = applicationInfoData.Name,
                WriterName = applicationInfoData.Name,
                WriterVendor = applicationInfoData.Vendor,
                WriterVendorURL = applicationInfoData.VenderHomepage,
                WriterVersion = applicationInfoData.Version,
                WriterRelease = "Release 1"
            };
            document.CAEXFile.SetMetaInformation(cmcMetaInformation);
        }
    }
}
