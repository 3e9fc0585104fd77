/*
 * Receives one raw TCP transfer per call. Execute first settles the previous transfer so its
 * listener is stopped before the port is bound again. It then opens a listener on the local
 * address and the client standard port, and starts a background task that accepts a single
 * connection, reads it to the end and hands the bytes to the TCP receiver. Finally it replies to
 * the caller with that address and port. The listener is started before the reply goes out, so it
 * is already open when the reply is sent.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using CalmeTro.Networklib;
using CalmeTro.Networklib.Processes;
using CalmeTro.ViewR.Collaboration.Communication;
using ProtoBuf;
using CalmeTro.ViewR.Collaboration.Payloads;
using CalmeTro.ViewR.Collaboration.TCP;
using CalmeTro.ViewR.IO.Utils;

namespace CalmeTro.ViewR.Collaboration.Processes.TCP
{
    public class ProcessTcpReceive : ICollaborationClientProcess, ICollaborationServerProcess
    {
        private readonly ITcpReceiver m_TcpReceiver;
        private readonly ICollaborationViewModel m_CollaborationViewModel;
        private TcpListener m_Listener;
        private Task m_ReceiveTask;
        // As long as the collaboration's DisconnectTimeout, after which a silent peer counts as gone.
        private const int AcceptTimeoutMs = 10000;

        public string Id { get; }

        public ProcessTcpReceive(string id, ITcpReceiver tcpReceiver, ICollaborationViewModel collaborationViewModel)
        {
            Id = id;
            this.m_TcpReceiver = tcpReceiver;
            this.m_CollaborationViewModel = collaborationViewModel;
        }

        public void Execute(INetworkComponent processor, ISender sender, Guid callerGuid, byte[] payload)
        {
            try
            {
                // A peer that never connects would leave the accept waiting for ever; after the
                // timeout the listener is stopped, so a pending accept fails while a transfer
                // already accepted is still read to its end.
                if (m_ReceiveTask != null && !m_ReceiveTask.Wait(AcceptTimeoutMs))
                {
                    m_Listener.Stop();
                    m_ReceiveTask.Wait();
                }
            }
            catch (AggregateException)
            {
                // A faulted previous task ends up here, for instance when its accept fails after
                // the stop above. The listener is stopped again so the port is free before a new
                // one binds to it.
                m_Listener?.Stop();
            }

            string ipAddress = Helper.GetLocalIPAddress();
            int port = m_CollaborationViewModel.StandardPortClient;
            // The address and port bound here are the same values sent back in the response below.
            m_Listener = new TcpListener(IPAddress.Parse(ipAddress), port);
            m_Listener.Start();
            ListenToPackage(m_Listener, processor, sender, callerGuid);

            TcpConnectionDataPayload connectionDataPayload = new TcpConnectionDataPayload() {IpAdress = ipAddress, Port = port};
            // The reply is addressed to the sender's peer and carries the address and port of the
            // listener that is now waiting.
            processor.ProcessSystem.SendResponse(sender, callerGuid, connectionDataPayload.Serialize(), sender.Peer.Id);
        }

        private void ListenToPackage(TcpListener listener, INetworkComponent processor, ISender sender, Guid callerGuid)
        {
            // The task is stored in the field before it runs, so the next Execute can wait on it.
            m_ReceiveTask = new Task(() =>
            {
                TcpClient client = m_Listener.AcceptTcpClient();
                NetworkStream stream = client.GetStream();
                byte[] bytes = StreamReader.ReadAllBytes(stream);
                stream.Close();
                client.Close();
                
                // Stopping after one transfer means each listener serves exactly one connection.
                listener.Stop();
                // The bytes are handed over on the background thread, after the socket is already
                // closed.
                m_TcpReceiver.ReceivePackage(processor, sender, callerGuid, bytes);
            });
            m_ReceiveTask.Start();
        }

        
    }
}
