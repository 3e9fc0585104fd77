using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using CalmeTro.NetworkServices.Payloads.Data;
using CalmeTro.ViewR.Collaboration.Communication;
using CalmeTro.ViewR.Collaboration.Processes;
using CalmeTro.ViewR.Collaboration.Processes.TCP;
using CalmeTro.ViewR.Collaboration.Sender;
using CalmeTro.ViewR.Collaboration.Truthtables;
using CalmeTro.ViewR.Data.Geometry;
using CalmeTro.ViewR.Data.Hierarchy;
using CalmeTro.ViewR.ViewModel;
using NUnit.Framework;
using static CalmeTro.ViewR.Collaboration.Tests.ViewRInstance;
using Role = CalmeTro.ViewR.Collaboration.CollaborationViewModel.Type;

namespace CalmeTro.ViewR.Collaboration.Tests
{
    /// <summary>
    /// A host (server plus its own client) and a client b on 127.0.0.1; further clients join and
    /// leave in single tests.
    /// </summary>
    [TestFixture, NonParallelizable]
    public class CollaborationSessionTests
    {
        /// <summary>
        /// The server listens on ServerPort. Each instance passes its own offset above it as the
        /// second Start argument, which later shows up as its StandardPortClient.
        /// </summary>
        private const int ServerPort = 47610;
        private ViewRInstance m_Host, m_B;

        [OneTimeSetUp]
        public void StartHostAndClient()
        {
            m_Host = new ViewRInstance("host");
            m_B = new ViewRInstance("b");
            // Set before Start, so the avatar container that b sends carries this name, which the
            // side-channel test reads back on the host.
            m_B.Avatar.AvatarName = "b avatar";
            m_Host.Start(Role.Host, ServerPort + 1, ServerPort);
            m_B.Start(Role.Client, ServerPort + 2, ServerPort);
            // Setup fails unless both participant lists hold both names before RunUntil gives up.
            Assert.That(RunUntil(() => Knows(m_Host, "host", "b") && Knows(m_B, "host", "b"), m_Host, m_B), "participant lists");
        }

        [OneTimeTearDown]
        public void Stop()
        {
            m_B.Stop();
            m_Host.Stop();
        }

        /// <summary>
        /// True only when every given name is among the instance's participant names. It looks at
        /// values, not at IDs.
        /// </summary>
        private static bool Knows(ViewRInstance instance, params string[] names) =>
            names.All(n => instance.Participants.ContainsValue(n));

        /// <summary>
        /// Host and b are always pumped, plus any extra instances, since a relayed message needs
        /// sender, server and receiver to run.
        /// </summary>
        private void Run(Func<bool> condition, params ViewRInstance[] more) =>
            Assert.That(RunUntil(condition, new[] { m_Host, m_B }.Concat(more).ToArray()));

        [Test]
        public void ClientsSeeEachOtherAndGetPoseViewportHighlightAndCutplaneStampedWithTheSender()
        {
            int b = m_Host.IdOf("b");
            // Both sides must agree on the IDs, because b's ID on the host is the one stamped on
            // payloads relayed from b.
            Assert.That((m_B.IdOf("b"), m_B.IdOf("host")), Is.EqualTo((b, m_Host.IdOf("host"))));
            // What b got of the session's state when it joined.
            int received = m_B.AvatarMoves.Count + m_B.Highlights.Count + m_B.Cutplane.Received.Count;

            m_B.Camera.Position = new Vector3Payload { X = 1, Y = 2, Z = 3 };
            m_B.Viewport.Position = new Vector3Payload { X = 4 };
            m_B.Viewport.IsEnabled = true;
            m_B.Cutplane.ActiveSelf = true;
            m_B.Cutplane.LocalPosition = new Vector3(0, 5, 0);
            // The flags make the single Frame send pose, viewport and cutplane. Clearing them
            // straight after keeps later frames from sending them again.
            m_B.Camera.Moved = m_B.Viewport.Moved = m_B.Cutplane.CutplaneChanged = true;
            m_B.Frame();
            m_B.Camera.Moved = m_B.Viewport.Moved = m_B.Cutplane.CutplaneChanged = false;
            m_B.Resolve<IPayloadForwarder>().SendHighlights("part", null);

            // The highlight reaches the node through the main-thread dispatcher, a frame after it arrives.
            Run(() => m_Host.AvatarMoves.Any(a => a.CameraPosition.Y == 2) && m_Host.ViewportMoves.Any() && m_Host.Highlights.Any() && m_Host.Cutplane.Received.Any() && m_Host.Nodes["part"].CurrentUser != null);
            // The last entries are read, because the join or earlier tests may have left older
            // ones in the lists.
            var avatar = m_Host.AvatarMoves.Last();
            Assert.That((avatar.ID, avatar.CameraPosition.Z), Is.EqualTo((b, 3f)));
            var viewport = m_Host.ViewportMoves.Last();
            Assert.That((viewport.ID, viewport.Position.X, viewport.Enabled), Is.EqualTo((b, 4f, true)));
            var highlight = m_Host.Highlights.Last();
            Assert.That((highlight.ID, highlight.LeftID), Is.EqualTo((b, "part")));
            Assert.That(m_Host.Cutplane.Received.Last(), Is.EqualTo((true, new Vector3(0, 5, 0), Quaternion.Identity())));
            // The highlighted node shows the remote user pointing at it.
            var part = m_Host.Nodes["part"];
            // The remote highlight appears on the node as the host's collaboration user, with
            // pointer-over set.
            Assert.That((part.CurrentUser, part.ComponentContainer.GetComponentOfType<AppearanceComponentViewModel>().IsPointerOver), Is.EqualTo((m_Host.CollaborationUser, true)));
            // The server relays to everybody except the sender.
            Assert.That(m_B.AvatarMoves.Count + m_B.Highlights.Count + m_B.Cutplane.Received.Count, Is.EqualTo(received));
        }

        [Test]
        public void LateJoinerGetsTheParticipantsTheCutplaneAndTheNodesItAskedFor()
        {
            // b's camera, cutplane and part node are changed before the late client exists, so it
            // can only learn them through the server.
            m_B.Camera.Position = new Vector3Payload { X = 7 };
            m_B.Cutplane.ActiveSelf = true;
            m_B.Cutplane.LocalPosition = new Vector3(0, 0, 8);
            m_B.Camera.Moved = m_B.Cutplane.CutplaneChanged = true;
            m_B.Nodes["part"].Transform.LocalPosition = new Vector3(0, 0, 9);
            m_B.Frame();
            m_B.Camera.Moved = m_B.Cutplane.CutplaneChanged = false;
            // Waits until the host shows both changes, so the server has them before the late
            // client joins.
            Run(() => m_Host.AvatarMoves.Any(a => a.CameraPosition.X == 7) && m_Host.Nodes["part"].Transform.LocalPosition.z == 9);

            var late = new ViewRInstance("late");
            try
            {
                late.Start(Role.Client, ServerPort + 3, ServerPort);
                Run(() => Knows(late, "host", "b", "late"), late);
                // Asks the server for the current state. The cutplane then arrives a second time,
                // and Last holds the newest.
                late.Resolve<ICollaborationClient>().Synchronize();
                Run(() => late.AvatarMoves.Any() && late.Cutplane.Received.Any(), late);

                var avatar = late.AvatarMoves.Last();
                // The sender is compared with late's own ID for b, not with the host's.
                Assert.That((avatar.ID, avatar.CameraPosition.X), Is.EqualTo((late.IdOf("b"), 7f)));
                // Once when it joined, again when it asked.
                Assert.That(late.Cutplane.Received.Last(), Is.EqualTo((true, new Vector3(0, 0, 8), Quaternion.Identity())));
                Assert.That(late.Nodes["part"].Transform.LocalPosition, Is.EqualTo(new Vector3(0, 0, 9)));
            }
            finally
            {
                // Stopped in finally, so a failed assertion does not leave a third client in the
                // shared session.
                late.Stop();
            }
        }

        [Test]
        public void ClientThatLeavesDisappearsFromTheOthersLists()
        {
            var leaving = new ViewRInstance("leaving");
            try
            {
                leaving.Start(Role.Client, ServerPort + 4, ServerPort);
                Run(() => Knows(m_Host, "leaving") && Knows(m_B, "leaving"), leaving);
            }
            finally
            {
                leaving.Stop();
            }
            // After Stop, both lists must drop "leaving", while host and b stay listed.
            Run(() => !Knows(m_Host, "leaving") && !Knows(m_B, "leaving"));
            Assert.That(Knows(m_Host, "host", "b") && Knows(m_B, "host", "b"));
        }

        [Test]
        public void AvatarContainerReachesTheServerOverTheTcpSideChannel()
        {
            // Resolved on the host, so the lookup is on the server side and is keyed by b's ID as
            // the host knows it.
            var containers = m_Host.Resolve<TruthtableAvatarContainer>();
            int b = m_Host.IdOf("b");
            Run(() => containers.TryGetValue(b, out var c) && c.Name == "b avatar");
            // The container bytes are the UTF-8 form of the avatar name set in setup.
            Assert.That(Encoding.UTF8.GetString(containers[b].Container), Is.EqualTo("b avatar"));
        }

        [Test]
        public void TcpReceiveWhosePeerNeverConnectedDoesNotHangTheNextCall()
        {
            // Only the view model of a fresh instance is used. Its client port is set to one that
            // no peer ever connects to.
            var viewModel = new ViewRInstance("receiver").ViewModel;
            viewModel.StandardPortClient = ServerPort + 5;
            var receive = new ProcessTcpReceive("TcpReceive", null, viewModel);
            // Without processor and sender the response cannot go out, but the listener already waits.
            Assert.Throws<NullReferenceException>(() => receive.Execute(null, null, Guid.Empty, null));
            // The second call runs on a task, so a hang shows as Wait returning false after 15 s.
            // Task.Wait wraps the exception in an AggregateException, hence InnerException.
            var next = Task.Run(() => receive.Execute(null, null, Guid.Empty, null));
            Assert.That(() => next.Wait(15000), Throws.InnerException.TypeOf<NullReferenceException>());
        }

        // ---- rules the relay rests on ----

        [Test]
        public void ServerKeepsKnownNodesInItsTruthtableAndRelaysNodeChanges()
        {
            // A node added only at b is framed and then moved, yet the host's truthtable must
            // never gain it.
            m_B.Application.GetActiveScene().AddNode(new Node { ID = "only at b" });
            m_B.Frame();
            m_B.Nodes["only at b"].Transform.LocalPosition = new Vector3(1, 1, 1);
            m_B.Nodes["assembly"].Transform.LocalPosition = new Vector3(2, 0, 0);
            m_B.Nodes["assembly"].Transform.IsVisible = false;

            // Visibility is the last change made, so waiting on it also covers the position set
            // just before.
            Run(() => !m_Host.Nodes["assembly"].Transform.IsVisible);
            // The server's truthtable must hold the new transform of "assembly", and so must the
            // host's own node.
            var truthtable = m_Host.Resolve<TruthtableNodes>();
            var assembly = truthtable.FindTransform("assembly");
            Assert.That((assembly.LocalPosition, assembly.IsVisible), Is.EqualTo((new Vector3(2, 0, 0), false)));
            Assert.That(m_Host.Nodes["assembly"].Transform.LocalPosition, Is.EqualTo(new Vector3(2, 0, 0)));
            Assert.That(truthtable.ContainsID("only at b"), Is.False);
        }

        [Test]
        public void NodeRemovedAfterAChangeDoesNotStopTheNodeSync()
        {
            var scene = m_B.Application.GetActiveScene();
            var brief = new Node { ID = "brief" };
            scene.AddNode(brief);
            m_B.Frame();
            m_B.Nodes["brief"].Transform.LocalPosition = new Vector3(1, 0, 0);
            // brief is removed right after its change. The later change to part must still reach
            // the host, so the sync goes on past a vanished node.
            scene.RemoveNode(brief);
            m_B.Nodes["part"].Transform.LocalPosition = new Vector3(0, 4, 0);

            Run(() => m_Host.Nodes["part"].Transform.LocalPosition.y == 4);
        }

        [Test]
        public void ServerSendsPingEchoesAndVoiceOnlyToTheNamedPeers()
        {
            int host = m_Host.IdOf("host"), b = m_Host.IdOf("b");
            // Single fails unless exactly one ProcessPingPeersEcho is among the instance's client
            // processes.
            ProcessPingPeersEcho Echo(ViewRInstance i) => i.Resolve<System.Collections.Generic.List<ICollaborationClientProcess>>().OfType<ProcessPingPeersEcho>().Single();
            // Peers are held as ID strings. Each instance must list the other, and the checks
            // below require that it not list itself.
            Run(() => Echo(m_Host).Peers.Contains(b.ToString()) && Echo(m_B).Peers.Contains(host.ToString()));
            Assert.That(Echo(m_Host).Peers, Does.Not.Contain(host.ToString()));
            Assert.That(Echo(m_B).Peers, Does.Not.Contain(b.ToString()));

            var heard = new ConcurrentQueue<string>();
            // Each packet heard is logged as instance name, colon, and the text of the segment's
            // own range.
            foreach (var instance in new[] { m_Host, m_B })
                instance.Resolve<VoiceChatReceivers>().VoiceChatPackageReceiverClient.OnPackageReceived += (s, p) =>
                    heard.Enqueue(instance.Name + ":" + Encoding.UTF8.GetString(p.Item1.Array, p.Item1.Offset, p.Item1.Count));
            var packet = Encoding.UTF8.GetBytes("..voice..");
            // Offset 2 and count 5 into "..voice.." give "voice", sent to b alone.
            m_Host.Resolve<VoiceChatSender>().SendVoicePackageServer(new ArraySegment<byte>(packet, 2, 5), b);
            Run(() => heard.Any());
            // The condition never holds, so both instances are pumped for the whole 0.3 span, and
            // any stray packet, such as one to the host, would show up in heard.
            RunUntil(() => false, 0.3, m_Host, m_B); // nothing else arrives
            Assert.That(heard, Is.EqualTo(new[] { "b:voice" }));
        }

        [Test]
        public void ActiveItemSelectsTheSameNodeOnTheOthersAndNullClearsIt()
        {
            var forwarder = m_B.Resolve<IPayloadForwarder>();
            forwarder.SendNewActiveItem("part");
            Run(() => m_Host.HmdUser.Selector.ActiveItem == m_Host.Nodes["part"]);
            // The flag marks the change as remote, so the host does not forward it again.
            Assert.That(m_Host.Resolve<FlagCarrier>().ChangedByCollaboration, "marked as a remote change, so it is not sent back");

            forwarder.SendNewActiveItem(null);
            Run(() => m_Host.HmdUser.Selector.ActiveItem == null);
            // b's own selection is also null after sending null.
            Assert.That(m_B.HmdUser.Selector.ActiveItem, Is.Null);
        }

        [Test]
        public void HostClientUsesItsServerAddressAndPortsStayWhileConnected()
        {
            Assert.That((m_Host.ViewModel.ConnectionIPAdress, m_Host.ViewModel.ConnectionPort), Is.EqualTo(("127.0.0.1", ServerPort)));
            // The port setters are tried while connected, and the assertion expects all three
            // values unchanged.
            m_B.ViewModel.ConnectionPort = 1;
            m_B.ViewModel.StandardPortClient = 2;
            m_Host.ViewModel.StandardPortServer = 3;
            Assert.That((m_B.ViewModel.ConnectionPort, m_B.ViewModel.StandardPortClient, m_Host.ViewModel.StandardPortServer), Is.EqualTo((ServerPort, ServerPort + 2, ServerPort)));
        }
    }
}
