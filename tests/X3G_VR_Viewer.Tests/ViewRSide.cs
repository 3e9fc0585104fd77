/*
 * Plays ViewR's side of the connection. A Server on port 31333 registers named process handlers,
 * and a byte server on port 3124 takes the serialized payloads. Scene transfer moves through
 * states as the plug-in opens the data channel, announces a message count, sends bytes and asks to
 * process the scene. Viewport and scene commands are queued by name. Fields written by handlers
 * and read by the test are volatile or concurrent queues; tests poll them with WaitFor.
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
using NUnit.Framework;
using State = CalmeTro.NetworkServices.SceneTransferService.ServiceState;

namespace X3G_VR_Viewer.Tests
{
    // ViewR's side of the plug-in's connection as 018's executors answer (018 is Unity code, not built
    // here): the control server on the port the plug-in connects to, the scene byte server, the
    // scene-transfer states, and the scene and viewport commands recorded as they arrive.
    internal sealed class ViewRSide : IDisposable
    {
        /// <summary>
        /// The state sent back to each CurrentState request; it starts as Offline.
        /// </summary>
        public volatile State State = State.Offline;
        public readonly ConcurrentQueue<PayloadBase> Received = new ConcurrentQueue<PayloadBase>();
        public volatile int Imports;
        private readonly ConcurrentQueue<KeyValuePair<string, IMessagePayload>> m_Commands = new ConcurrentQueue<KeyValuePair<string, IMessagePayload>>();
        /// <summary>
        /// Raw byte messages, held until the announced count has arrived.
        /// </summary>
        private readonly ConcurrentQueue<byte[]> m_Bytes = new ConcurrentQueue<byte[]>();
        private readonly Server m_Server;
        private readonly TCPByteMessengerServer m_ByteServer = new TCPByteMessengerServer(3124);

        public ViewRSide()
        {
            // Autostart is off, so every handler is registered before Start at the end of the
            // constructor.
            m_Server = new Server(new ConnectionSettings { Autostart = false, StandardPort = 31333 });
            var registrator = new NetworkProcessRegistrator(m_Server);
            var sender = new NetworkSender(m_Server);
            m_ByteServer.ClientConnected += (s, e) => State = State.Finished;
            m_ByteServer.BytesReceived += (s, e) => m_Bytes.Enqueue(e.ReceivedBytes);
            registrator.RegisterProcess("SceneTransfer_ViewRProcess_OpenDataChannel", (object s, ProcessEventArgs e) =>
            {
                // The byte server starts only once the plug-in asks for the data channel.
                m_ByteServer.Start();
                State = State.Ready;
            });
            registrator.RegisterProcess("SceneTransfer_ViewRProcess_SetMessages", (object s, MessageEventArgs e) =>
            {
                var count = e.MessagePayload.Get<int>("SceneTransfer_Data_MessageCount");
                State = State.Receiving;
                // A background thread waits up to 10 s until at least the announced count of byte
                // messages is queued, for example 9, then deserializes every queued message. On
                // timeout it returns and leaves the state at Receiving.
                new Thread(() =>
                {
                    if (!SpinWait.SpinUntil(() => m_Bytes.Count >= count, 10000)) return;
                    while (m_Bytes.TryDequeue(out var bytes))
                        Received.Enqueue(PayloadSerializer.Deserialize(bytes));
                    State = State.Looking;
                }).Start();
            });
            registrator.RegisterProcess("SceneTransfer_ViewRProcess_ProcessScene", (object s, MessageEventArgs e) =>
            {
                // Passes through Working to Finished; Imports counts ProcessScene calls, which
                // WaitFor polls.
                State = State.Working;
                Imports++;
                State = State.Finished;
            });
            registrator.RegisterProcess("SceneTransfer_Request_CurrentState", (object s, ProcessEventArgs e) =>
            {
                var payload = new MessagePayload();
                payload.Add("SceneTransfer_Data_CurrentState", State);
                sender.SendDataResponse(e, payload);
            });
            foreach (var name in new[] { "Scene_ViewRProcess_UpdateTransform", "Scene_ViewRProcess_RemoveNode",
                "Scene_ViewRProcess_UpdateIsVisible", "Viewport_ViewRProcess_AddMultiple" })
            {
                // Each loop iteration captures its own name, so every handler records the command
                // it was registered for.
                registrator.RegisterProcess(name, (object s, MessageEventArgs e) =>
                    m_Commands.Enqueue(new KeyValuePair<string, IMessagePayload>(name, e.MessagePayload)));
            }
            m_Server.Start();
        }

        // How many commands have arrived, to look only at the later ones.
        public int Mark => m_Commands.Count;

        public IMessagePayload[] Commands(string name, int since = 0)
        {
            // since is an earlier Mark: with a Mark of 3, only commands from the fourth onward are
            // filtered by name.
            return m_Commands.Skip(since).Where(x => x.Key == name).Select(x => x.Value).ToArray();
        }

        public static void WaitFor(Func<bool> condition, string what, Action meanwhile = null)
        {
            // Polls every 100 ms for up to 20 s, failing the test with the given text on timeout;
            // meanwhile runs between polls.
            var end = DateTime.Now.AddSeconds(20);
            while (!condition())
            {
                Assert.That(DateTime.Now, Is.LessThan(end), "Timed out waiting for " + what);
                meanwhile?.Invoke();
                Thread.Sleep(100);
            }
        }

        public void Dispose()
        {
            // Shuts down the control server and then disposes the byte server, so both ports are
            // free for the next test.
            m_Server.Shutdown();
            m_ByteServer.Dispose();
        }
    }
}
