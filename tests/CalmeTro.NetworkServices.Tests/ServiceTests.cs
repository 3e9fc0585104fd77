/*
 * Checks an EnvironmentService on a Client against a Server whose registered processes answer as
 * the remote side does. Data requests get a MessagePayload response, and setting the teleport
 * range stores the value and sends a change notice back. One Server and Client are opened once and
 * shared by every test in the fixture. m_TeleportRange is the state the server's handlers read and
 * write.
 */
using System;
using System.Threading.Tasks;
using CalmeTro.Networklib;
using CalmeTro.NetworkServices.Environment;
using CalmeTro.NetworkServices.General;
using CalmeTro.NetworkServices.Payloads;
using NUnit.Framework;

namespace CalmeTro.NetworkServices.Tests
{
    // A plug-in's Client with 017's EnvironmentService against ViewR's Server, whose side is the
    // registrator and sender of 019 answering as ViewR's environment executor does.
    [TestFixture, NonParallelizable]
    public class ServiceTests
    {
        private const int ViewRPort = 47501;
        private Server m_Server;
        private Client m_Client;
        private INetworkSender m_ViewRSender;
        private EnvironmentService m_Environment;
        /// <summary>
        /// Server-side value. It starts at 1, is replaced by SetTeleportRange and is returned to
        /// range requests. The request test compares against the field, so the order the tests run
        /// in does not matter.
        /// </summary>
        private float m_TeleportRange = 1f;

        [OneTimeSetUp]
        public void Connect()
        {
            m_Server = new Server(new ConnectionSettings { Autostart = false, StandardPort = ViewRPort });
            var registrator = new NetworkProcessRegistrator(m_Server);
            m_ViewRSender = new NetworkSender(m_Server);
            // The value is stored before the notice is sent. The set test waits for the notice and
            // then reads the field, which is only correct because of this order.
            registrator.RegisterProcess("Environment_ViewRProcess_SetTeleportRange", (object s, MessageEventArgs e) =>
            {
                m_TeleportRange = e.MessagePayload.Get<float>("Environment_Data_TeleportRange");
                m_ViewRSender.Send("Environment_ExternalProcess_TeleportRangeChanged");
            });
            registrator.RegisterProcess("Environment_Request_TeleportRange", (object s, ProcessEventArgs e) => Respond(e, "Environment_Data_TeleportRange", m_TeleportRange));
            registrator.RegisterProcess("Environment_Request_Grid", (object s, ProcessEventArgs e) => Respond(e, "Environment_Data_Grid", true));
            m_Server.Start();

            // The Client binds the port above the Server's and connects to the Server's port.
            m_Client = new Client(new ConnectionSettings { ConnectionTimeout = 3000, StandardPort = ViewRPort + 1 });
            m_Environment = new EnvironmentService(new NetworkProcessRegistrator(m_Client), new NetworkSender(m_Client));
            Assert.That(m_Client.Connect("localhost", ViewRPort), Is.True);
        }

        /// <summary>
        /// Wraps a single key and value in a MessagePayload and sends it as the response to the
        /// request carried by e, so the caller's callback for that request receives it.
        /// </summary>
        private void Respond<T>(ProcessEventArgs e, string key, T value)
        {
            var payload = new MessagePayload();
            payload.Add(key, value);
            m_ViewRSender.SendDataResponse(e, payload);
        }

        [OneTimeTearDown]
        public void ShutDown()
        {
            m_Client.Shutdown();
            m_Server.Shutdown();
        }

        [Test]
        public void RequestsGetTheirOwnAnswers()
        {
            var range = new TaskCompletionSource<float>();
            var grid = new TaskCompletionSource<bool>();
            // Both requests are in flight at once, and each callback must get the value for its
            // own key. SetResult throws on a second call, so a duplicate answer would fault the
            // test.
            m_Environment.RequestDataTeleportRange(v => range.SetResult(v));
            m_Environment.RequestDataGrid(v => grid.SetResult(v));
            Assert.That(Task.WaitAll(new Task[] { range.Task, grid.Task }, 5000), Is.True);
            Assert.That(range.Task.Result, Is.EqualTo(m_TeleportRange));
            Assert.That(grid.Task.Result, Is.True);
        }

        [Test]
        public void SetValueReachesViewRAndItsNoticeComesBack()
        {
            var changed = new TaskCompletionSource<bool>();
            // TrySetResult, so that further notices after the first are ignored.
            EventHandler<ProcessEventArgs> onChanged = (s, e) => changed.TrySetResult(true);
            m_Environment.TeleportRangeChanged += onChanged;
            try
            {
                m_Environment.SetTeleportRange(2.5f);
                Assert.That(changed.Task.Wait(5000), Is.True);
                Assert.That(m_TeleportRange, Is.EqualTo(2.5f));
            }
            finally
            {
                // Unsubscribed in finally so that later tests' notices do not reach this handler.
                m_Environment.TeleportRangeChanged -= onChanged;
            }
        }

        [Test]
        public void RequestNobodyAnswersGivesNullAfterItsTimeout()
        {
            // A sender on the Client asks for a process no server handler is registered for.
            var sender = new NetworkSender(m_Client);
            // The 300 ms timeout ends the request, and the 3 s Wait bounds the test if it does
            // not.
            var answer = sender.RequestDataAsync("Environment_Request_Unknown", 300);
            Assert.That(answer.Wait(3000), Is.True);
            Assert.That(answer.Result, Is.Null);
        }
    }
}
