/*
 * Relays a data package to a peer over a direct TCP connection. Execute waits for the previous
 * send, then reads the target peer and data. It calls the TcpReceive process on that single
 * client. The reply carries the peer's address and port, and the callback starts a task that
 * connects, writes the data and closes.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using CalmeTro.Networklib;
using CalmeTro.Networklib.Processes;
using CalmeTro.ViewR.Collaboration.Communication;
using ProtoBuf;
using CalmeTro.ViewR.Collaboration.Payloads;

namespace CalmeTro.ViewR.Collaboration.Processes.TCP
{
    public class ProcessTcpSend : ICollaborationClientProcess, ICollaborationServerProcess
    {
        /// <summary>
        /// Shared between calls; only the most recently started send is kept and awaited.
        /// </summary>
        private Task m_SendTask;

        public string Id { get; }

        public ProcessTcpSend(string id)
        {
            Id = id;
        }

        public void Execute(INetworkComponent processor, ISender sender, Guid callerGuid, byte[] payload)
        {
            try
            {
                // Blocks the caller until the previous connection task finishes. A failed send
                // surfaces here as an AggregateException and is discarded.
                m_SendTask?.Wait();
            }
            catch (AggregateException)
            {
            }

            TcpPackagePayload receivedPayload = Serializer.Deserialize<TcpPackagePayload>(new MemoryStream(payload));
            processor.ProcessSystem.CallProcess("TcpReceive", null, (o, args) => SendPackage(args.Payload, receivedPayload.Data), Target.SingleClient, receivedPayload.PeerId);
        }

        private void SendPackage(byte[] receivedPayload, byte[] sendPayload)
        {
            m_SendTask = new Task(() =>
            {
                TcpConnectionDataPayload receivedDataPayload = Serializer.Deserialize<TcpConnectionDataPayload>(new MemoryStream(receivedPayload));
                // An address that IPAddress.Parse rejects faults this task, and the next Execute
                // then swallows that failure.
                IPEndPoint endPoint = new IPEndPoint(IPAddress.Parse(receivedDataPayload.IpAdress), receivedDataPayload.Port);
                TcpClient client = new TcpClient();
                client.Connect(endPoint);
                NetworkStream stream = client.GetStream();
                stream.Write(sendPayload, 0, sendPayload.Length);
                stream.Close();
                client.Close();

            });
            m_SendTask.Start();
        }
        
    }
}
