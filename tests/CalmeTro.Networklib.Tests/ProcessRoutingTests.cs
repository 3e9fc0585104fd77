/*
 * Checks which components run a process, for each Target, when the Server calls it, with two
 * clients connected to one Server for the whole fixture. Each component registers a Mark process
 * that records its own name in m_Hits. CallMark clears the hits, calls Mark from the server and
 * returns the names sorted. The Hello process maps each client's name to the peer id the server
 * knows it by, which the peer-specific targets need.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using CalmeTro.Networklib;
using NUnit.Framework;

namespace CalmeTro.Networklib.Tests
{
    // Where a process call goes for each Target, with a server and two clients A and B on 127.0.0.1.
    [TestFixture, NonParallelizable]
    public class ProcessRoutingTests
    {
        private const int ServerPort = 47431;
        /// <summary>
        /// Written by the Mark handlers on the components' processing threads, hence a concurrent
        /// queue.
        /// </summary>
        private readonly ConcurrentQueue<string> m_Hits = new ConcurrentQueue<string>();
        /// <summary>
        /// Client name ("A" or "B") mapped to the peer id the server assigned to it.
        /// </summary>
        private readonly ConcurrentDictionary<string, int> m_PeerIds = new ConcurrentDictionary<string, int>();
        private Server m_Server;
        private Client m_A;
        private Client m_B;

        [OneTimeSetUp]
        public void ConnectTwoClients()
        {
            m_Server = new Server(new ConnectionSettings { StandardPort = ServerPort });
            m_A = new Client(new ConnectionSettings { StandardPort = ServerPort + 1, ConnectionTimeout = 3000 });
            m_B = new Client(new ConnectionSettings { StandardPort = ServerPort + 2, ConnectionTimeout = 3000 });
            var hello = new StandardAction("Hello");
            // The payload is the calling client's name in UTF-8.
            hello.Executed += (s, e) => m_PeerIds[Encoding.UTF8.GetString(e.Payload)] = e.Sender.Peer.Id;
            m_Server.ProcessSystem.AddProcess(hello);
            AddMark(m_Server, "server");
            AddMark(m_A, "A");
            AddMark(m_B, "B");

            // B connects only if A did; either failure fails the setup.
            Assert.That(m_A.Connect("localhost", ServerPort) && m_B.Connect("localhost", ServerPort), Is.True);
            m_A.ProcessSystem.CallProcess("Hello", Encoding.UTF8.GetBytes("A"));
            m_B.ProcessSystem.CallProcess("Hello", Encoding.UTF8.GetBytes("B"));
            // CallProcess does not wait for Hello to run, so the setup polls until both ids are
            // recorded before any test uses them.
            Assert.That(() => m_PeerIds.Count, Is.EqualTo(2).After(5000, 10));
        }

        [OneTimeTearDown]
        public void ShutDown()
        {
            m_A.Shutdown();
            m_B.Shutdown();
            m_Server.Shutdown();
        }

        private void AddMark(INetworkComponent component, string name)
        {
            var mark = new StandardAction("Mark");
            mark.Executed += (s, e) => m_Hits.Enqueue(name);
            component.ProcessSystem.AddProcess(mark);
        }

        // Waits for the expected number of runs, then a little longer for any that should not come.
        private string[] CallMark(int expected, Target target, int peer = -1)
        {
            // Clearing makes each call's result independent of the runs before it.
            m_Hits.Clear();
            // No payload and no callback. Peer -1 is the default for targets that need no peer id.
            m_Server.ProcessSystem.CallProcess("Mark", null, null, target, peer);
            // Returns once the expected count is reached or after 5 s. With an expected count of 0
            // it returns at once, and only the sleep below catches stray runs.
            SpinWait.SpinUntil(() => m_Hits.Count >= expected, 5000);
            // Extra time so that a run which should not happen still shows up in the result.
            Thread.Sleep(200);
            // Sorting removes the arrival order, for example B, server, A becomes A, B, server.
            return m_Hits.OrderBy(x => x).ToArray();
        }

        [Test]
        public void EachTargetReachesItsComponents()
        {
            Assert.That(CallMark(1, Target.Self), Is.EqualTo(new[] { "server" }));
            Assert.That(CallMark(2, Target.Others), Is.EqualTo(new[] { "A", "B" }));
            // All runs the process on the caller too (the collaboration server relies on it).
            Assert.That(CallMark(3, Target.All), Is.EqualTo(new[] { "A", "B", "server" }));
            // Every peer except A's id gets the call, which leaves B only.
            Assert.That(CallMark(1, Target.GlobalExcept, m_PeerIds["A"]), Is.EqualTo(new[] { "B" }));
            Assert.That(CallMark(1, Target.Specific, m_PeerIds["B"]), Is.EqualTo(new[] { "B" }));
            // Peer without an id goes to the first connected peer only.
            Assert.That(CallMark(1, Target.Peer), Has.Length.EqualTo(1).And.Not.Contains("server"));
        }

        [Test]
        public void CallToAnUnknownPeerIsLoggedAndGoesNowhere()
        {
            var logged = new ConcurrentQueue<string>();
            EventHandler<LogEventArgs> log = (s, e) => logged.Enqueue(e.Message);
            m_Server.LogProvider.MessageLogged += log;
            try
            {
                // Peer 12345 belongs to no connection: nothing runs anywhere and the server logs
                // it.
                Assert.That(CallMark(0, Target.Peer, 12345), Is.Empty);
                Assert.That(logged, Has.Some.Contains("Peer 12345 is unknown"));
            }
            finally
            {
                // Removed in finally so the server's later log messages do not reach this handler.
                m_Server.LogProvider.MessageLogged -= log;
            }
        }
    }
}
