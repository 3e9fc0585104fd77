/*
 * Checks the broker's publish-and-deliver cycle. A message enqueued from any thread waits in the
 * queue until it is dequeued, either by an explicit Dequeue call or by the broker's behaviour on
 * an engine frame. It is then handed to every handler whose topic covers it. A topic covers a
 * message when the two are equal or when the message's topic continues the handler's topic with a
 * further path segment.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using NUnit.Framework;
using UnityEngine;

namespace CalmeTro.ViewR.MessageQueue.Tests
{
    public class BrokerTests
    {
        [Test]
        public void PublishedMessageReachesItsSubscribersOnTheNextFrame()
        {
            var go = new GameObject("Broker");
            try
            {
                Broker broker = go.AddComponent<BrokerBehaviour>().Broker;
                var received = new List<string>();
                // Both "pads" and "pads/7" cover "pads/7/open"; "scene" does not.
                broker.RegisterTopic("pads", (topic, message) => received.Add("pads:" + topic + "=" + message));
                broker.RegisterTopic("pads/7", (topic, message) => received.Add("pad 7:" + message));
                broker.RegisterTopic("scene", (topic, message) => received.Add("scene:" + message));

                // Published from a worker thread, delivered on the main thread's frame.
                Task.Run(() => broker.EnqueMessage("pads/7/open", "manual.pdf")).Wait();
                Assert.That(received, Is.Empty);
                // The message is still queued, because nothing is delivered until a frame runs.
                Assert.That(broker.MessageCount, Is.EqualTo(1));

                Engine.RunFrame(0.02f);
                Assert.That(received, Is.EquivalentTo(new[] { "pads:pads/7/open=manual.pdf", "pad 7:manual.pdf" }));
                Assert.That(broker.MessageCount, Is.EqualTo(0));
            }
            finally { Object.DestroyImmediate(go); }
        }

        [Test]
        public void TopicsMatchWholePathSegmentsAndUnregisteredHandlersGetNothing()
        {
            var broker = new Broker();
            var received = new List<string>();
            Broker.RequestHandler handler = (topic, message) => received.Add(topic);
            broker.RegisterTopic("a/b", handler);

            // Only "a/b" and "a/b/c" match: "a/bc" breaks mid-segment, "a" is shorter, and "x/a/b"
            // only contains the topic further along.
            foreach (var topic in new[] { "a/b", "a/b/c", "a/bc", "a", "x/a/b" }) broker.EnqueMessage(topic, "");
            broker.Dequeue();
            Assert.That(received, Is.EqualTo(new[] { "a/b", "a/b/c" }));

            broker.UnregisterTopic("a/b", handler);
            broker.EnqueMessage("a/b", "");
            broker.Dequeue();
            Assert.That(received.Count, Is.EqualTo(2));
        }
    }
}
