/*
 * Implements ISceneTransferService by writing each batch of payloads to a protobuf file in the
 * export folder instead of transmitting it. CanSend always returns true.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using CalmeTro.NetworkServices;
using CalmeTro.NetworkServices.General;
using CalmeTro.NetworkServices.Payloads;
using CalmeTro.pConInterface.Document;
using ProtoBuf;

namespace X3G_VR_Viewer.Debug
{
    public class PayloadExporter : ISceneTransferService
    {
        private readonly string m_ExportDir;
        private readonly IDocumentManagerAdapter m_DocumentManagerAdapter;

        public event EventHandler<GenericArgs<SceneTransferService.ServiceState>> StateChanged;

        public PayloadExporter(string exportDir, IDocumentManagerAdapter documentManagerAdapter)
        {
            m_ExportDir = exportDir;
            m_DocumentManagerAdapter = documentManagerAdapter;
        }

        public bool CanSend()
        {
            return true;
        }

        public void SendData(ConcurrentQueue<PayloadBase> payloads)
        {
            // The file name is a minute-resolution timestamp, an underscore, the document name
            // without its extension and .bin, so document Kitchen.abc gives a name ending in
            // _Kitchen.bin. A second export within the same minute overwrites the first file.
            string dateString = DateTime.Now.ToString("yy-MM-dd-HH-mm");
            string documentName = Path.GetFileNameWithoutExtension(m_DocumentManagerAdapter.DocumentName);
            string fileName = Path.Combine(m_ExportDir, dateString + "_" + documentName + ".bin");

            using (var stream = new MemoryStream())
            {
                // ToArray takes a snapshot, so the queue is not emptied.
                Serializer.Serialize(stream, payloads.ToArray());

                byte[] bytes = stream.ToArray();

                File.WriteAllBytes(fileName, bytes);
            }
        }

        public void SetProgress(float value)
        {
        }
    }
}
