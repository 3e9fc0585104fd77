/*
 * Exercises Client and Server over UDP on the loopback address. It covers a request and response
 * round trip with two calls in flight, repeated connection attempts while no server listens, and
 * refusal of a client that uses a different key. Each test builds its own pair on its own ports
 * and shuts both down in finally, so a failure leaves no socket bound for the next test.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Text;
using System.Threading;
using CalmeTro.Networklib;
using LiteNetLib;
using NUnit.Framework;

namespace CalmeTro.Networklib.Tests
{
    // Client (015) and Server (016) on UDP over 127.0.0.1, each polled by its own processing thread.
    [TestFixture, NonParallelizable]
    public class ConnectionTests
    {
        /// <summary>
        /// Base port. The tests use offsets +1, +10/+11 and +20/+21 so their sockets never share a
        /// port.
        /// </summary>
        private const int ServerPort = 47401;

        [Test]
        public void ClientCallsAServerProcessAndGetsTheResponseForItsCall()
        {
            var server = new Server(new ConnectionSettings { StandardPort = ServerPort });
            var client = new Client(new ConnectionSettings { StandardPort = ServerPort + 1, ConnectionTimeout = 3000 });
            try
            {
                var echo = new StandardAction("Echo");
                // Echo answers with the payload reversed, for example {1, 2} gives {2, 1}.
                // SendResponse ties the answer to the call in e.
                echo.Executed += (s, e) => e.Processor.ProcessSystem.SendResponse(e, e.Payload.Reverse().ToArray());
                server.ProcessSystem.AddProcess(echo);

                Assert.That(client.Connect("localhost", ServerPort), Is.True);
                Assert.That(client.ConnectionAlive(), Is.True);

                // Two calls in flight at once: each response finds its own caller by the call's guid.
                var first = client.ProcessSystem.CallProcessAsync("Echo", new byte[] { 1, 2 }, 3000);
                // The second call starts before the first has been answered, so two different
                // payloads are outstanding together.
                var second = client.ProcessSystem.CallProcessAsync("Echo", new byte[] { 3, 4, 5 }, 3000);
                // The && skips the second wait if the first times out; the assertion fails either
                // way.
                Assert.That(first.Wait(5000) && second.Wait(5000), Is.True);
                Assert.That(first.Result.Payload, Is.EqualTo(new byte[] { 2, 1 }));
                Assert.That(second.Result.Payload, Is.EqualTo(new byte[] { 5, 4, 3 }));
            }
            finally
            {
                client.Shutdown();
                server.Shutdown();
            }
        }

        [Test]
        public void ClientWithoutServerKeepsRetryingAndConnectsOnceTheServerIsThere()
        {
            // The short timeout makes each attempt fail quickly while nothing listens on the port.
            var client = new Client(new ConnectionSettings { StandardPort = ServerPort + 11, ConnectionTimeout = 100 });
            Server server = null;
            try
            {
                // What the plug-ins' NetworkHandler does on its timer: retry while not connected.
                void Retry()
                {
                    // An attempt is started only while the client is not connected.
                    if (!client.ConnectionAlive())
                        client.ConnectContinuous("localhost", ServerPort + 10);
                }

                // Four attempts 250 ms apart, about a second with no server.
                for (var i = 0; i < 4; i++)
                {
                    Assert.DoesNotThrow(Retry);
                    Thread.Sleep(250);
                }
                Assert.That(client.ConnectionAlive(), Is.False);
                Assert.That(client.ConnectionAlive("localhost"), Is.False);
                // Repeated calls keep one attempt going rather than stacking them.
                Assert.That(client.NetManager.GetPeersCount(ConnectionState.Outgoing), Is.LessThanOrEqualTo(1));
                // A blocking Connect also fails while nothing listens on the port.
                Assert.That(client.Connect("localhost", ServerPort + 10), Is.False);

                // The server comes up on the port the client keeps trying.
                server = new Server(new ConnectionSettings { StandardPort = ServerPort + 10 });
                // After(10000, 250) re-evaluates the lambda every 250 ms for up to 10 s, calling
                // Retry each time until the client is connected.
                Assert.That(() => { Retry(); return client.ConnectionAlive(); }, Is.True.After(10000, 250));
            }
            finally
            {
                client.Shutdown();
                server?.Shutdown();
            }
        }

        [Test]
        public void ServerRefusesAClientWithAnotherKey()
        {
            var server = new Server(new ConnectionSettings { StandardPort = ServerPort + 20 });
            // BaseKey differs from the default key the Server uses.
            var client = new Client(new ConnectionSettings { StandardPort = ServerPort + 21, ConnectionTimeout = 1000, BaseKey = "another key" });
            try
            {
                Assert.That(client.Connect("localhost", ServerPort + 20), Is.False);
                // After the refusal the server lists no peer at all.
                Assert.That(server.GetConnectedPeerIds(), Is.Empty);
            }
            finally
            {
                client.Shutdown();
                server.Shutdown();
            }
        }
    }
}
