/*
 * Receives raw TCP payloads and reports each one through OnPackageReceived. It then decodes the
 * bytes as a protobuf ProcessPayload and hands its data to the first registered process whose Id
 * matches ProcessID.
 */
using CalmeTro.ViewR.Collaboration.Payloads;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using CalmeTro.Networklib;
using ProtoBuf;

namespace CalmeTro.ViewR.Collaboration.TCP
{
    public class TcpReceiver : ITcpReceiver
    {
        public event EventHandler<byte[]> OnPackageReceived;
        private readonly List<ITcpProcess> m_TcpProcesses;

        public TcpReceiver(List<ITcpProcess> tcpProcesses)
        {
            m_TcpProcesses = tcpProcesses;
        }

        public void ReceivePackage(INetworkComponent processor, ISender sender, Guid callerGuid, byte[] payload)
        {
            OnPackageReceived?.Invoke(this, payload);

            ProcessPayload receivedPayload;
            try
            {
                // Any decoding failure ends handling silently; listeners to OnPackageReceived have
                // still seen the bytes.
                receivedPayload = Serializer.Deserialize<ProcessPayload>(new MemoryStream(payload));
            }
            catch
            {
                return;
            }

            var process = m_TcpProcesses.FirstOrDefault(x => string.Equals(x.Id, receivedPayload.ProcessID));
            // When no process matches, the payload is dropped.
            process?.Execute(processor, sender, callerGuid, receivedPayload.Data);
        }
    }
}
