/*
 * Collects raw byte messages from a byte messenger server and turns them into payloads in two
 * phases. Each BytesReceived event stores the bytes, increments an atomic counter and advances the
 * progress bar. Wait polls every 100 ms until that counter equals MessageCount. It then
 * deserializes all stored arrays on parallel tasks into the bag that GetMessages returns. After
 * Start, each transfer runs Reset, sets MessageCount, calls Wait and then GetMessages.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using CalmeTro.InterProcessCommunication;
using CalmeTro.Logger;
using CalmeTro.NetworkServices.Executors.Scene.Unmarshalling;
using CalmeTro.NetworkServices.General;
using CalmeTro.NetworkServices.Payloads;
using CalmeTro.NetworkServices.Payloads.Planner;
using CalmeTro.Networklib;
using CalmeTro.ViewR.Common;
using CalmeTro.ViewR.Common.UI.Data;
using CalmeTro.ViewR.Data.Geometry;
using CalmeTro.ViewR.Data.Hierarchy;
using CalmeTro.ViewR.IO;
using CalmeTro.ViewR.IO.Import;
using CalmeTro.ViewR.Unity.Environment;
using CalmeTro.ViewR.ViewModel;

namespace CalmeTro.NetworkServices.Executors.Scene
{
    public class DataReceiver : IDataReceiver, IDisposable
    {
        public event EventHandler ClientConnected;

        private int m_MessageCount;

        public int MessageCount
        {
            get => m_MessageCount;
            // Setting a new count also restarts the progress step counter, so the next transfer's
            // progress begins from its base value again.
            set
            {
                m_MessageCount = value;
                m_Current = 0;
            }
        }

        public bool IsRunning { get; private set; } = false;

        /// <summary>
        /// Both bags are unordered. Received bytes come from the server's event thread and
        /// deserialized payloads from Wait's tasks, so neither keeps arrival order.
        /// </summary>
        private ConcurrentBag<PayloadBase> m_ReceivedMessages = new ConcurrentBag<PayloadBase>();
        private ConcurrentBag<byte[]> m_ReceivedBytes = new ConcurrentBag<byte[]>();
        /// <summary>
        /// Incremented with Interlocked in the event handler and read by Wait's polling loop.
        /// </summary>
        private int m_ReceivedMessageCount = 0;

        private readonly IByteMessengerServer m_ByteMessageServer;
        private readonly IProgressBar m_ProgressBar;

        /// <summary>
        /// Serializes each increment of m_Current together with its progress write, because the
        /// event handler and several deserialization tasks call UpdateProgress concurrently.
        /// </summary>
        private readonly object m_Lock = new object();
        private int m_Current;

        public DataReceiver(IByteMessengerServer byteMessageServer, IProgressBar progressBar)
        {
            m_ByteMessageServer = byteMessageServer;
            m_ProgressBar = progressBar;

            m_ByteMessageServer.BytesReceived += ByteMessageServer_BytesReceived;
            m_ByteMessageServer.ClientConnected += HandleClientConnected;
        }

        public void Start()
        {
            m_ByteMessageServer.Start();
            IsRunning = true;
        }

        public void Stop()
        {
            m_ByteMessageServer.Stop();
            IsRunning = false;
        }


        public void Wait()
        {
            var sw = new Stopwatch();
            sw.Start();
            while (true)
            {
                // Exact equality ends the wait. With MessageCount 0 and nothing received, it
                // returns at once.
                if (m_ReceivedMessageCount == MessageCount)
                {
                    break;
                }

                Thread.Sleep(100);
            }
            SmartLog.UserInfo($"Waited for {sw.ElapsedMilliseconds} ms");
            sw.Restart();
            // Restarts step counting so the deserialization phase's progress begins again from its
            // first step.
            m_Current = 0; 
            var tasks = new List<Task>();
            foreach (var m in m_ReceivedBytes)
            {
                byte[] msg = m;
                tasks.Add(Task.Factory.StartNew(() =>
                {
                    m_ReceivedMessages.Add(PayloadSerializer.Deserialize(msg));
                    // With MessageCount 4, the tasks set progress to 0.92025, 0.9205, 0.92075 and
                    // 0.921, in completion order.
                    UpdateProgress(0.92f, 0.001f);
                }));
            }
            Task.WaitAll(tasks.ToArray());
            SmartLog.UserInfo($"Deserializing took {sw.ElapsedMilliseconds} ms");
        }

        public void Reset()
        {
            // New bags replace the old ones, so an enumerable handed out earlier by GetMessages
            // keeps the previous transfer's payloads.
            m_ReceivedMessages = new ConcurrentBag<PayloadBase>();
            m_ReceivedMessageCount = 0;
            m_ReceivedBytes = new ConcurrentBag<byte[]>();
        }

        public IEnumerable<PayloadBase> GetMessages()
        {
            // Returns the live bag itself, which is filled only while Wait deserializes.
            return m_ReceivedMessages;
        }

        public void Dispose()
        {
            if(m_ByteMessageServer != null) m_ByteMessageServer.BytesReceived -= ByteMessageServer_BytesReceived;
        }

        private void ByteMessageServer_BytesReceived(object sender, BytesReceivedEventArgs e)
        {
            // Called once per received message, possibly on the server's own thread. It stores the
            // bytes, counts them, then reports progress.
            m_ReceivedBytes.Add(e.ReceivedBytes);
            Interlocked.Increment(ref m_ReceivedMessageCount);
            UpdateProgress(0.9f, 0.001f);
        }

        private void UpdateProgress(float min, float scale)
        {
            lock (m_Lock)
            {
                // Progress is min plus scale times the fraction done. With MessageCount 4, the
                // third call from the receive handler gives 0.9 + 3/4 × 0.001 = 0.90075.
                m_ProgressBar.Progress = min + (++m_Current) * 1.0f / m_MessageCount * scale;
            }
        }

        private void HandleClientConnected(object sender, EventArgs e)
        {
            ClientConnected?.Invoke(this, EventArgs.Empty);
        }
    }
}
