/*
 * Feeds hand-built byte messages straight into a Client's ProcessSystem, without starting the
 * Client. The tests check how TryHandleProcess parses them, when it refuses input, how responses
 * reach registered callbacks and how calls time out. Each test gets a fresh, unstarted Client with
 * one Work process, whose runs go to m_Runs and whose log messages go to m_Logged. Message builds
 * the layout described above with NetDataWriter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using CalmeTro.Networklib;
using CalmeTro.Networklib.Processes;
using LiteNetLib.Utils;
using NUnit.Framework;

namespace CalmeTro.Networklib.Tests
{
    // A process message: [int32 head length][UTF-8 JSON head {process, callerGuid, payloadLength}][";"][payload].
    [TestFixture]
    public class WireFormatTests
    {
        private Client m_Component;
        private List<string> m_Logged;
        private List<ProcessEventArgs> m_Runs;

        [SetUp]
        public void CreateUnstartedComponent()
        {
            // With Autostart off the Client is never started, so only its ProcessSystem is
            // exercised.
            m_Component = new Client(new ConnectionSettings { Autostart = false });
            m_Logged = new List<string>();
            m_Component.LogProvider.MessageLogged += (s, e) => m_Logged.Add(e.Message);
            m_Runs = new List<ProcessEventArgs>();
            var action = new StandardAction("Work");
            action.Executed += (s, e) => m_Runs.Add(e);
            m_Component.ProcessSystem.AddProcess(action);
        }

        /// <summary>
        /// Builds the head as a JSON dictionary turned into bytes, then writes its length, the
        /// head, the separator and the payload. payloadLength defaults to the real length; passing
        /// a larger number gives a message that claims more than it carries.
        /// </summary>
        private static byte[] Message(string process, Guid guid, byte[] payload, int? payloadLength = null)
        {
            var head = Helper.StringToByte(Helper.DictToString(new Dictionary<string, string>
            {
                { "process", process },
                { "callerGuid", guid.ToString() },
                { "payloadLength", (payloadLength ?? payload.Length).ToString() }
            }));
            var writer = new NetDataWriter();
            writer.Put(head.Length);
            writer.Put(head);
            writer.Put(";");
            writer.Put(payload);
            return writer.CopyData();
        }

        [Test]
        public void MessageInTheLayoutRunsItsProcessWithPayloadAndGuid()
        {
            var guid = Guid.NewGuid();
            // NetPeerSender(null) gives the handler no real peer. The process runs directly inside
            // TryHandleProcess, so m_Runs can be checked right after.
            Assert.That(m_Component.ProcessSystem.TryHandleProcess(new NetPeerSender(null), Message("Work", guid, new byte[] { 59, 7, 59 })), Is.True);
            Assert.That(m_Runs.Single().Payload, Is.EqualTo(new byte[] { 59, 7, 59 }));
            Assert.That(m_Runs.Single().CallerGuid, Is.EqualTo(guid));
            // A well-formed call to a process nobody registered is handled and runs nothing.
            Assert.That(m_Component.ProcessSystem.TryHandleProcess(new NetPeerSender(null), Message("Other", guid, new byte[0])), Is.True);
            // The message to the unregistered "Other" process returned true, yet Work still has
            // only its one run.
            Assert.That(m_Runs, Has.Count.EqualTo(1));
        }

        [Test]
        public void DataThatIsNoProcessMessageIsLeftAlone()
        {
            var system = m_Component.ProcessSystem;
            // Four arbitrary bytes return false and run nothing.
            Assert.That(system.TryHandleProcess(new NetPeerSender(null), new byte[] { 1, 2, 3, 4 }), Is.False);
            var plain = new NetDataWriter();
            plain.Put(5);
            plain.Put(Encoding.UTF8.GetBytes("hello"));
            // A length-prefixed plain string is refused in the same way.
            Assert.That(system.TryHandleProcess(new NetPeerSender(null), plain.CopyData()), Is.False);
            Assert.That(m_Runs, Is.Empty);
        }

        [Test]
        public void MessageClaimingMorePayloadThanItCarriesIsRefusedAndLogged()
        {
            // The message claims 50 payload bytes but carries 1. It is refused before any process
            // runs, and the reason is logged.
            Assert.That(m_Component.ProcessSystem.TryHandleProcess(new NetPeerSender(null), Message("Work", Guid.NewGuid(), new byte[] { 1 }, 50)), Is.False);
            Assert.That(m_Runs, Is.Empty);
            Assert.That(m_Logged, Has.Some.Contains("Payload length exceeds"));
        }

        [Test]
        public void ResponseGoesToItsCallerOnceThenRunsAsAnOrdinaryProcess()
        {
            var answers = new List<byte[]>();
            // A Self call runs locally and registers the callback under the call's guid.
            m_Component.ProcessSystem.CallProcess("Work", null, (s, e) => answers.Add(e.Payload), Target.Self);
            // The guid of the Self call, under which the callback was registered.
            var guid = m_Runs.Single().CallerGuid;

            // A message that reuses that guid counts as the response to the call.
            var response = Message("Work", guid, new byte[] { 9 });
            m_Component.ProcessSystem.TryHandleProcess(new NetPeerSender(null), response);
            Assert.That(answers.Single(), Is.EqualTo(new byte[] { 9 }));
            // The first response goes to the callback only, so Work keeps its single run.
            Assert.That(m_Runs, Has.Count.EqualTo(1));

            // Now the callback is gone: the same message gets no answer and runs Work as an
            // ordinary call.
            m_Component.ProcessSystem.TryHandleProcess(new NetPeerSender(null), response);
            Assert.That(answers, Has.Count.EqualTo(1));
            Assert.That(m_Runs, Has.Count.EqualTo(2));
        }

        [Test]
        public void CallWithoutAnAnswerCompletesWithNullAfterItsTimeout()
        {
            // The Self call runs Work locally, but nothing sends a response. After 200 ms the task
            // completes with null, and Work has still run once.
            var task = m_Component.ProcessSystem.CallProcessAsync("Work", null, 200, Target.Self);
            Assert.That(task.Wait(3000), Is.True);
            Assert.That(task.Result, Is.Null);
            Assert.That(m_Runs, Has.Count.EqualTo(1));
        }
    }
}
