/*
 * Tests a length-prefixed byte channel over the IPv4 loopback, between TCPByteMessengerServer and
 * TCPByteMessengerClient, and with one raw TcpClient that reads and writes the wire format
 * directly. Each test hooks BytesReceived handlers that push into BlockingCollections. It then
 * starts the server, sends, and waits with a timed TryTake, so a lost message fails after five
 * seconds instead of blocking. Together the tests fix connection state, whole and ordered
 * delivery, a receive loop that outlives a throwing handler, the connect failure with no listener,
 * and the four-byte prefix.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using CalmeTro.InterProcessCommunication;
using NUnit.Framework;

namespace CalmeTro.InterProcessCommunication.Tests
{
    // The byte channel on 127.0.0.1 (TCPByteMessengerServer listens on the IPv4 loopback only).
    [TestFixture, NonParallelizable]
    public class TcpByteMessengerTests
    {
        /// <summary>
        /// Base port. Each test adds its own offset from 0 to 5, so no two tests in this fixture
        /// bind the same port.
        /// </summary>
        private const int Port = 47301;

        [Test]
        public void MessageFromTheClientReachesTheServerAndTheAnswerComesBack()
        {
            using (var server = new TCPByteMessengerServer(Port))
            using (var client = new TCPByteMessengerClient(Port))
            {
                // Events may be raised off the test thread, so each handler hands its bytes to a
                // collection that the test thread takes from with a timeout.
                var atServer = new BlockingCollection<byte[]>();
                var atClient = new BlockingCollection<byte[]>();
                server.BytesReceived += (s, e) => atServer.Add(e.ReceivedBytes);
                client.BytesReceived += (s, e) => atClient.Add(e.ReceivedBytes);
                var connected = false;
                server.ClientConnected += (s, e) => connected = true;
                server.Start();

                client.Connect();
                Assert.That(client.IsConnected, Is.True);
                // Polls the flag every 10 ms for up to 5000 ms, because the server may see the
                // connection after Connect has returned on the client side.
                Assert.That(() => connected, Is.True.After(5000, 10));

                client.Send(Encoding.UTF8.GetBytes("scene"));
                Assert.That(atServer.TryTake(out var request, 5000), Is.True);
                Assert.That(Encoding.UTF8.GetString(request), Is.EqualTo("scene"));

                server.Send(Encoding.UTF8.GetBytes("received"));
                Assert.That(atClient.TryTake(out var answer, 5000), Is.True);
                Assert.That(Encoding.UTF8.GetString(answer), Is.EqualTo("received"));
            }
        }

        [Test]
        public void MessagesSentBackToBackArriveWholeAndInOrder()
        {
            using (var server = new TCPByteMessengerServer(Port + 1))
            using (var client = new TCPByteMessengerClient(Port + 1))
            {
                var atServer = new BlockingCollection<byte[]>();
                server.BytesReceived += (s, e) => atServer.Add(e.ReceivedBytes);
                server.Start();

                // An empty body, a small one and one spread over many TCP segments.
                var sent = new[] { new byte[0], new byte[] { 1, 2, 3 }, Enumerable.Range(0, 300000).Select(i => (byte) i).ToArray() };
                // The three messages go out back to back. The 300000-byte one counts 0 to 255 and
                // wraps, so a split, merge or reorder shows in the comparison below.
                foreach (var message in sent)
                    client.Send(message); // connects lazily on the first send

                // Taken in send order, and the empty body must arrive as a zero-length array
                // rather than be skipped.
                foreach (var message in sent)
                {
                    Assert.That(atServer.TryTake(out var received, 5000), Is.True);
                    Assert.That(received, Is.EqualTo(message));
                }
            }
        }

        [Test]
        public void AHandlerThatThrowsDoesNotStopTheListening()
        {
            using (var server = new TCPByteMessengerServer(Port + 5))
            using (var client = new TCPByteMessengerClient(Port + 5))
            {
                var atServer = new BlockingCollection<byte[]>();
                // The bytes are recorded before the throw, so the test sees the first message even
                // though its handler failed.
                server.BytesReceived += (s, e) => { atServer.Add(e.ReceivedBytes); throw new InvalidOperationException(); };
                server.Start();

                client.Send(new byte[] { 1 });
                client.Send(new byte[] { 2 });
                Assert.That(atServer.TryTake(out _, 5000), Is.True);
                Assert.That(atServer.TryTake(out var second, 5000), Is.True);
                Assert.That(second, Is.EqualTo(new byte[] { 2 }));
            }
        }

        [Test]
        public void ClientWithoutListenerFailsToConnectAndIsNotConnected()
        {
            using (var client = new TCPByteMessengerClient(Port + 2))
            {
                Assert.That(client.IsConnected, Is.False);
                // Nothing listens on Port + 2, so Connect throws, and the client must still report
                // that it is not connected.
                Assert.Throws<CanNotConnectToListenerException>(() => client.Connect());
                Assert.That(client.IsConnected, Is.False);
            }
        }

        [Test]
        public void WhatTheServerSendsBeforeAClientConnectedNeverArrives()
        {
            using (var server = new TCPByteMessengerServer(Port + 3))
            using (var client = new TCPByteMessengerClient(Port + 3))
            {
                var atClient = new BlockingCollection<byte[]>();
                client.BytesReceived += (s, e) => atClient.Add(e.ReceivedBytes);
                server.Start();
                Assert.That(server.ClientIsConnected, Is.False);
                // With no client, Send returns quietly. The check below shows that this byte 1 is
                // not delivered later.
                Assert.DoesNotThrow(() => server.Send(new byte[] { 1 }));

                var atServer = new BlockingCollection<byte[]>();
                server.BytesReceived += (s, e) => atServer.Add(e.ReceivedBytes);
                // The client sends first, so the server has accepted it before the second server
                // send.
                client.Send(new byte[] { 0 });
                Assert.That(atServer.TryTake(out _, 5000), Is.True);
                server.Send(new byte[] { 2 });
                // If byte 1 had been queued, it would be taken here and the equality would fail.
                Assert.That(atClient.TryTake(out var received, 5000), Is.True);
                Assert.That(received, Is.EqualTo(new byte[] { 2 }));
            }
        }

        [Test]
        public void GreetingSentOnConnectArrivesAndALengthPrefixSplitAcrossReadsIsRead()
        {
            using (var server = new TCPByteMessengerServer(Port + 4))
            using (var client = new TcpClient())
            {
                var atServer = new BlockingCollection<byte[]>();
                server.BytesReceived += (s, e) => atServer.Add(e.ReceivedBytes);
                server.ClientConnected += (s, e) => server.Send(new byte[] { 7 });
                server.Start();
                client.Connect(IPAddress.Loopback, Port + 4);
                var stream = client.GetStream();
                // A missing greeting then fails the read instead of hanging the test.
                stream.ReadTimeout = 5000;

                // The frame is a four-byte little-endian length and then the body: the one-byte
                // greeting 7 goes out as 1, 0, 0, 0, 7.
                Assert.That(new BinaryReader(stream).ReadBytes(5), Is.EqualTo(new byte[] { 1, 0, 0, 0, 7 }));

                // The first byte of the prefix alone, the rest with the body a moment later.
                stream.Write(new byte[] { 3 }, 0, 1);
                // The pause lets the lone byte 3 reach the server in a read of its own. The server
                // must keep that partial prefix and join it to 0, 0, 0 from the next read, giving
                // length 3 and body 4, 5, 6.
                Thread.Sleep(200);
                stream.Write(new byte[] { 0, 0, 0, 4, 5, 6 }, 0, 6);
                Assert.That(atServer.TryTake(out var received, 5000), Is.True);
                Assert.That(received, Is.EqualTo(new byte[] { 4, 5, 6 }));
            }
        }
    }
}
