using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace CalmeTro.ViewR.MessageQueue
{
    public class Broker
    {
        public delegate void RequestHandler(string topic, string message);

        private Queue<Tuple<string, string>> m_queue = new Queue<Tuple<string, string>>();

        private Dictionary<Regex, RequestHandler> m_requestHandlers = new Dictionary<Regex, RequestHandler>();

        private readonly object QueueLock = new object();

        public int MessageCount
        {
            get
            {
                // Read without the lock.
                return m_queue.Count;
            }
        }

        public void EnqueMessage(string topic, string message)
        {
            lock (QueueLock)
            {
                m_queue.Enqueue(new Tuple<string, string>(topic, message));
            }
        }

        public void Dequeue()
        {
            lock (QueueLock)
            {
                while (m_queue.Count > 0)
                {
                    var item = m_queue.Dequeue();
                    // Handlers run while the lock is held, so a handler that registers or
                    // unregisters works only on this thread; delivery walks a snapshot of the
                    // dictionary, so such changes take effect from the next message.
                    foreach (var entry in m_requestHandlers.ToList())
                    {
                        var match = entry.Key.Match(item.Item1);
                        if (match.Success)
                            entry.Value(item.Item1, item.Item2);
                    }
                }
            }
        }

        public void RegisterTopic(string topic, RequestHandler handler)
        {
            lock (QueueLock)
            {
                // The topic is used as a regex pattern, not escaped, and must start the string and
                // end at its end or before a slash, so "a/b" matches "a/b" and "a/b/c" but not
                // "a/bc" or "x/a/b".
                Regex regex = new Regex("^" + topic + @"($|[/])");
                m_requestHandlers.Add(regex, handler);
            }
        }

        public void UnregisterTopic(string topic, RequestHandler handler)
        {
            lock (QueueLock)
            {
                // Removal goes by handler alone; the topic is ignored and only the first entry
                // with that handler is removed.
                var kvp = m_requestHandlers.FirstOrDefault(s => s.Value == handler);
                if (!kvp.Equals(default(KeyValuePair<Regex, RequestHandler>)))
                    m_requestHandlers.Remove(kvp.Key);
            }
        }

    }
}
