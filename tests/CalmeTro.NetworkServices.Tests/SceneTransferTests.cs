/*
 * Runs a whole scene transfer between a SceneTransferService on a Client and a scripted receiver
 * built from a Server and a TCPByteMessengerServer. It then checks the order of states the service
 * reports and that every payload arrives byte for byte the same. ViewRSide only changes its State
 * field when the service's process calls arrive, and the service reads that field back through the
 * CurrentState request. The test's StateChanged handler moves the flow on: it sends the data once
 * a transmission is accepted and sets the receiver to Finished once Processing is seen. All ports
 * are fixed and the fixture runs non-parallel.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using CalmeTro.InterProcessCommunication;
using CalmeTro.Networklib;
using CalmeTro.NetworkServices.General;
using CalmeTro.NetworkServices.Payloads;
using CalmeTro.NetworkServices.Payloads.Data;
using CalmeTro.NetworkServices.Payloads.Planner;
using NUnit.Framework;
using State = CalmeTro.NetworkServices.SceneTransferService.ServiceState;

namespace CalmeTro.NetworkServices.Tests
{
    // The plug-in's SceneTransferService against ViewR's side over UDP (control) and the TCP byte
    // messenger on its own port 3124 (scene bytes).
    [TestFixture, NonParallelizable]
    public class SceneTransferTests
    {
        /// <summary>
        /// UDP port of the Server; the Client binds its own socket on the next port up.
        /// </summary>
        private const int ViewRPort = 47511;

        // ViewR's answers as 018's SceneTransferServiceExecutor and DataReceiver give them, starting
        // Offline so that the plug-in opens the data channel first.
        private class ViewRSide
        {
            /// <summary>
            /// Volatile because the network handlers, the import thread and the test's StateChanged
            /// handler all write it while the CurrentState handler reads it.
            /// </summary>
            public volatile State State = State.Offline;
            public readonly ConcurrentBag<PayloadBase> Received = new ConcurrentBag<PayloadBase>();
            public bool DoImport;
            /// <summary>
            /// Raw messages as BytesReceived delivers them; a bag keeps no order, so the assertions
            /// compare received and sent payloads as multisets with Is.EquivalentTo.
            /// </summary>
            private readonly ConcurrentBag<byte[]> m_Bytes = new ConcurrentBag<byte[]>();

            public ViewRSide(INetworkProcessRegistrator registrator, INetworkSender sender, IByteMessengerServer byteServer)
            {
                byteServer.ClientConnected += (s, e) => State = State.Finished;
                byteServer.BytesReceived += (s, e) => m_Bytes.Add(e.ReceivedBytes);
                // The byte server is started before State becomes Ready, so by the time the
                // service sees Ready it can already connect on 3124.
                registrator.RegisterProcess("SceneTransfer_ViewRProcess_OpenDataChannel", (object s, ProcessEventArgs e) =>
                {
                    byteServer.Start();
                    State = State.Ready;
                });
                registrator.RegisterProcess("SceneTransfer_ViewRProcess_SetMessages", (object s, MessageEventArgs e) =>
                {
                    // Number of byte messages the service announces; the worker thread waits for
                    // exactly this many before deserialising.
                    var count = e.MessagePayload.Get<int>("SceneTransfer_Data_MessageCount");
                    State = State.Receiving;
                    // Waiting on a separate thread lets the handler return at once, so the service
                    // can keep polling and see Receiving. If the count is not reached within 10 s
                    // the thread gives up, State stays Receiving and the test fails on done.Wait.
                    new Thread(() =>
                    {
                        if (!SpinWait.SpinUntil(() => m_Bytes.Count == count, 10000)) return;
                        foreach (var bytes in m_Bytes)
                            Received.Add(PayloadSerializer.Deserialize(bytes));
                        // Looking is set only after every received message has been deserialised
                        // into Received.
                        State = State.Looking;
                    }).Start();
                });
                registrator.RegisterProcess("SceneTransfer_ViewRProcess_ProcessScene", (object s, MessageEventArgs e) =>
                {
                    // Stored so the test can check that the service asked for an import.
                    DoImport = e.MessagePayload.Get<bool>("SceneTransfer_Data_DoImport");
                    State = State.Working;
                });
                // ViewRSide sends nothing except these responses, so the service learns of every
                // state change only through this request.
                registrator.RegisterProcess("SceneTransfer_Request_CurrentState", (object s, ProcessEventArgs e) =>
                {
                    var payload = new MessagePayload();
                    payload.Add("SceneTransfer_Data_CurrentState", State);
                    sender.SendDataResponse(e, payload);
                });
            }
        }

        /// <summary>
        /// One of each payload kind, including nested meshes, a dictionary and a MessagePayload
        /// holding a string and a float, so that the byte comparison covers these shapes.
        /// </summary>
        private static List<PayloadBase> Scene()
        {
            var message = new MessagePayload();
            message.Add("Name", "Chair");
            message.Add("Scale", 0.5f);
            return new List<PayloadBase>
            {
                new Vector3Payload { X = 1, Y = 2, Z = 3 },
                new ColorPayload(),
                new MeshPayload { ID = "mesh", Vertices = new[] { Vector3Payload.VectorOne, Vector3Payload.VectorZero }, Triangles = new uint[] { 0, 1, 0 } },
                new ComponentPayload { ID = "component", Meshes = new[] { new MeshPayload { ID = "inner" } }, ArticleInfo = new Dictionary<string, string> { { "a", "b" } } },
                message
            };
        }

        [Test]
        public void HandshakeRunsThroughItsStatesAndThePayloadsArriveUnchanged()
        {
            // Autostart is off so that ViewRSide can register its processes before the Server is
            // started below.
            var server = new Server(new ConnectionSettings { Autostart = false, StandardPort = ViewRPort });
            var byteServer = new TCPByteMessengerServer(3124);
            var viewR = new ViewRSide(new NetworkProcessRegistrator(server), new NetworkSender(server), byteServer);
            server.Start();

            var client = new Client(new ConnectionSettings { ConnectionTimeout = 3000, StandardPort = ViewRPort + 1 });
            var transfer = new SceneTransferService(new NetworkProcessRegistrator(client), new NetworkSender(client), 10f);
            var sent = Scene();
            var states = new ConcurrentQueue<State>();
            var done = new ManualResetEventSlim();
            // Runs once for each state the service reports.
            transfer.StateChanged += (s, e) =>
            {
                // The state is queued before the checks below. This lets the send check see
                // exactly one Idle, which limits SendData to the first round. It also lets the
                // done check find Processing already recorded.
                states.Enqueue(e.Value);
                // As the pCon plug-in does: queued entities go out once a transmission is accepted.
                if (e.Value == State.TransmissionRequestAccepted && transfer.CanSend() && states.Count(x => x == State.Idle) == 1)
                    transfer.SendData(new ConcurrentQueue<PayloadBase>(sent));
                // ViewR has imported the scene once the plug-in saw it working.
                if (e.Value == State.Processing)
                    viewR.State = State.Finished;
                // The first Idle comes before any Processing, so only the second Idle, after
                // Processing, ends the wait.
                if (e.Value == State.Idle && states.Contains(State.Processing))
                    done.Set();
            };
            try
            {
                Assert.That(client.Connect("localhost", ViewRPort), Is.True);
                // On timeout the message lists the states reached, which shows where the handshake
                // stopped.
                Assert.That(done.Wait(20000), Is.True, string.Join(", ", states));

                // Offline and WaitingForConnection come before the service is connected. Idle
                // through Processing follow the receiver's Ready, Receiving, Looking and Working.
                // The final Idle follows the Finished set above.
                Assert.That(states, Is.EqualTo(new[]
                {
                    State.Offline, State.WaitingForConnection, State.Idle, State.WaitingForResponseFromRemote,
                    State.WaitingForData, State.ReadyToProcess, State.Processing, State.Idle
                }));
                Assert.That(viewR.DoImport, Is.True);
                // Types are compared first, so a missing or extra payload kind fails with a
                // clearer message than the byte check.
                Assert.That(viewR.Received.Select(p => p.GetType()), Is.EquivalentTo(sent.Select(p => p.GetType())));
                Func<PayloadBase, string> bytes = p => Convert.ToBase64String(PayloadSerializer.Serialize(p));
                // Base64 of each payload's serialised bytes compares the full content. For
                // example, a received mesh with a changed vertex gives a different string.
                Assert.That(viewR.Received.Select(bytes), Is.EquivalentTo(sent.Select(bytes)));
                // Spot check on the deserialised objects: the first vertex sent was VectorOne, so
                // its Y must be 1.
                var mesh = viewR.Received.OfType<MeshPayload>().Single();
                Assert.That(mesh.ID, Is.EqualTo("mesh"));
                Assert.That(mesh.Vertices[0].Y, Is.EqualTo(1f));
                Assert.That(viewR.Received.OfType<MessagePayload>().Single().Get<string>("Name"), Is.EqualTo("Chair"));
            }
            finally
            {
                // In finally, so that a failed assertion still shuts every endpoint down before
                // the next fixture binds these ports.
                transfer.Dispose();
                client.Shutdown();
                server.Shutdown();
                byteServer.Dispose();
            }
        }
    }
}
