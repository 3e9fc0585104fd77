/*
 * Drives a scene upload to the remote viewer through a polled state machine. A worker thread,
 * started when a client connects, asks the remote for its state every 500 ms. OnStateChanged
 * reacts to each accepted state by sending a control message, opening the TCP connection, pushing
 * the queued payloads over TCP, or requesting processing. SendData queues payloads only while the
 * state is Idle, after which the remote's reported states advance the transfer. m_CurrentState is
 * shared between the worker thread and callers and is guarded by m_Lock; disconnect or Dispose
 * stops the loop and drops the TCP client.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using CalmeTro.InterProcessCommunication;
using CalmeTro.NetworkServices.General;
using CalmeTro.NetworkServices.Payloads;

namespace CalmeTro.NetworkServices
{
    /// <summary>
    /// This service is used to transfer Data to the VR-Application, it uses tcp as the Data might be to big for windows events to handle (8MB Limit)
    /// </summary>
    public class SceneTransferService : ISceneTransferService, IDisposable
    {
        private readonly INetworkProcessRegistrator m_NetworkProcessRegistrator;
        private readonly INetworkSender m_NetworkSender;
        private readonly TimeSpan m_MaxWaitTime;
        private TCPByteMessengerClient m_TcpByteMessengerClient;
        /// <summary>
        /// Local view of the transfer step. It is read and written under m_Lock by CanSend,
        /// SendData, the worker loop and the disconnect handler.
        /// </summary>
        private ServiceState m_CurrentState = ServiceState.Unknown;
        /// <summary>
        /// Queue handed in by SendData and drained concurrently by the sending tasks once the state
        /// reaches WaitingForData.
        /// </summary>
        private ConcurrentQueue<PayloadBase> m_WaitingPayload;
        private Thread m_WorkerThread;
        private readonly object m_Lock = new object();
        private bool m_ShouldStop = false;
        private DateTime m_LastValidTime = DateTime.Now;

        /// <summary>
        /// Aliases share the numbers of the main names, so Finished, TransmissionRequestAccepted
        /// and Idle, for example, are the same value, compare equal and hit the same switch case.
        /// IsStateChangeAllowed counts values of 20 and above as waiting, which includes the Sync
        /// states 30 to 34.
        /// </summary>
        public enum ServiceState
        {
            Unknown = 0,
            Offline = 1,
            WaitingForConnection = 2,
            Idle = 10,
            WaitingForData = 20,
            ReadyToProcess = 21,
            Processing = 22,
            WaitingForResponseFromRemote = 23,

            // The names the viewer's executor (018) answers with, on the same steps.
            Ready = WaitingForConnection,
            Finished = Idle,
            Receiving = WaitingForData,
            Looking = ReadyToProcess,
            Working = Processing,

            // The names the pCon plug-in (084) reacts to, on the same steps; the Sync states are
            // its own and are never reported by the viewer.
            ConnectAndWaitForInitialization = WaitingForConnection,
            TransmissionRequestAccepted = Idle,
            StartingStreamTransmission = WaitingForData,
            StreamTransmissionFinished = ReadyToProcess,
            RequestingScene = Processing,
            SyncAndWaitForAnswer = 30,
            WaitForInitialSync = 31,
            SyncSendDelete = 32,
            SyncSendUpdated = 33,
            SyncSendAdded = 34
        }

        public event EventHandler<GenericArgs<ServiceState>> StateChanged;
        public event EventHandler<GenericArgs<float>> ProgressChanged;

        /// <summary>
        /// waitTime is in seconds. The worker thread is not started here but in OnClientConnected,
        /// so no polling happens before a client connects.
        /// </summary>
        public SceneTransferService(INetworkProcessRegistrator networkProcessRegistrator, INetworkSender networkSender, float waitTime)
        {
            m_NetworkProcessRegistrator = networkProcessRegistrator;
            m_NetworkSender = networkSender;
            m_MaxWaitTime = TimeSpan.FromSeconds(waitTime);
            m_NetworkProcessRegistrator.RegisterToDisconnectedEvent(OnClientDisconnected);
            m_NetworkProcessRegistrator.RegisterToConnectedEvent(OnClientConnected);
        }

        public bool CanSend()
        {
            lock (m_Lock)
            {
                return m_CurrentState == ServiceState.Idle;
            }
        }

        /// <summary>
        /// Throws unless the state is Idle. Under the lock it stores the queue, tells the remote
        /// how many payloads to expect and moves to WaitingForResponseFromRemote, a state that has
        /// no side effect in OnStateChanged.
        /// </summary>
        public void SendData(ConcurrentQueue<PayloadBase> payloads)
        {
            lock (m_Lock)
            {
                if (m_CurrentState != ServiceState.Idle)
                    throw new Exception("Currently not possible to send data");
            
                m_WaitingPayload = payloads;
                SetMessageCount(m_WaitingPayload.Count);
                OnStateChanged(ServiceState.WaitingForResponseFromRemote);
            }
        }

        /// <summary>
        /// Sends a progress value straight to the remote, independent of the state machine and
        /// without taking the lock.
        /// </summary>
        public void SetProgress(float value)
        {
            var payload  = new MessagePayload();
            payload.Add("SceneTransfer_Data_Progress", value);
            m_NetworkSender.Send("SceneTransfer_ViewRProcess_Progressbar", payload);
        }

        public void Dispose()
        {
            // Reuses the disconnect path with -1 as the id, which that handler does not read.
            OnClientDisconnected(-1);
        }

        private void OnClientConnected(int obj)
        {
            m_ShouldStop = false;
            m_WorkerThread = new Thread(Runner);
            m_WorkerThread.Start();
        }

        private void Runner()
        {
            while (true)
            {
                // The request is made outside the lock, so callers of CanSend or SendData are not
                // blocked while it waits for the reply.
                var remoteState = RequestCurrentState();
            
                lock (m_Lock)
                {
                    // Checked after the request returns, so a disconnect during a pending request
                    // ends the loop without acting on its answer.
                    if(m_ShouldStop)
                        return;
            
                    if (IsStateChangeAllowed(remoteState) && remoteState != m_CurrentState)
                    {
                        OnStateChanged(remoteState);
                    }
                }
                Thread.Sleep(500);
            }
        }

        /// <summary>
        /// Can't be that fast
        /// Can only go back if it waited for too long sending it
        /// </summary>
        private bool IsStateChangeAllowed(ServiceState currentRemoteState)
        {
            // A change is refused only when the remote reports Unknown (including no reply) while
            // the local state is 20 or above, unless more than m_MaxWaitTime has passed since the
            // last allowed poll. Example with waitTime 5: the local state is 23 and the remote is
            // silent, so the state stays 23 until a silent poll comes more than 5 seconds after
            // the last allowed one, and then it falls to Unknown.
            var canGoBack = currentRemoteState != ServiceState.Unknown;
            var isWaiting = m_CurrentState >= ServiceState.WaitingForData;

            if (!(!canGoBack && isWaiting) || DateTime.Now - m_LastValidTime > m_MaxWaitTime)
            {
                // Refreshed on every allowed poll, not only on actual changes, because Runner
                // calls this before comparing the states.
                m_LastValidTime = DateTime.Now;
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Every caller holds m_Lock, so the side effects and the StateChanged subscribers run
        /// inside it. The new state is stored before its side effect runs.
        /// </summary>
        private void OnStateChanged(ServiceState state)
        {
            m_CurrentState = state;
            switch (m_CurrentState)
            {
                case ServiceState.Offline:
                    OpenDataChannel();
                    break;
                case ServiceState.WaitingForConnection:
                    ConnectTcpClient();
                    break;
                case ServiceState.WaitingForData:
                    // Sending starts on pool tasks, and this call returns without waiting for
                    // them, so StateChanged fires while payloads are still going out.
                    SendAllPayloads(m_WaitingPayload);
                    break;
                case ServiceState.ReadyToProcess:
                    ProcessScene(true);
                    break;
                case ServiceState.Processing:
                    break;
            }
            StateChanged?.Invoke(this, new GenericArgs<ServiceState>(m_CurrentState));
        }

        private ServiceState RequestCurrentState()
        {
            // Blocks the worker thread until the reply arrives. A null payload maps to Unknown,
            // which IsStateChangeAllowed treats specially.
            var payload = m_NetworkSender.RequestDataAsync("SceneTransfer_Request_CurrentState", 1000).Result;

            if(payload == null)
                return ServiceState.Unknown;
            
            return payload.Get<ServiceState>("SceneTransfer_Data_CurrentState");
        }

        #region network messages

        private void OnClientDisconnected(int id)
        {
            lock (m_Lock)
            {
                // The stop flag and the Unknown state are set together under the lock, so the
                // worker loop sees both at its next check.
                m_ShouldStop = true;
                OnStateChanged(ServiceState.Unknown);
            }
            m_TcpByteMessengerClient?.Dispose();
            m_TcpByteMessengerClient = null;
        }

        private void OpenDataChannel()
        {
            m_NetworkSender.Send("SceneTransfer_ViewRProcess_OpenDataChannel");
        }
        
        /// <summary>
        /// Establish the TCP connection
        /// </summary>
        private void ConnectTcpClient()
        {
            // Reuses a connected client, so repeated WaitingForConnection reports do not open a
            // second connection.
            if (m_TcpByteMessengerClient == null || !m_TcpByteMessengerClient.IsConnected)
            {
                m_TcpByteMessengerClient = new TCPByteMessengerClient(3124);
                m_TcpByteMessengerClient.Connect();
            }
        }

        private void SetMessageCount(int messageCount)
        {
            var payload  = new MessagePayload();
            payload.Add("SceneTransfer_Data_MessageCount", messageCount);
            m_NetworkSender.Send("SceneTransfer_ViewRProcess_SetMessages", payload);
        }

        #endregion

        #region sending

        private void SendAllPayloads(ConcurrentQueue<PayloadBase> payloads)
        {
            // The task count scales with the processor count; for example, 8 processors give 32
            // tasks. Each task dequeues until the queue is empty, so the payloads are split among
            // the tasks and their send order is not kept.
            int coreCount = System.Environment.ProcessorCount * 4; // Faktor für parallele Verarbeitung

            Task[] tasks = Enumerable.Range(1, coreCount)
                .Select(i => Task.Factory.StartNew(() =>
                {
                    try
                    {
                        while (payloads.TryDequeue(out var payloadBase))
                        {
                            SendBytesViaDataChannel(PayloadSerializer.Serialize(payloadBase));
                        }
                    }
                    catch (Exception e)
                    {
                        // An exception ends only this task's loop and is written to the console;
                        // the remaining tasks keep draining the queue.
                        Console.WriteLine(e);
                    }
                }))
                .ToArray();
        }


        #endregion

        #region process

        private void ProcessScene(bool import)
        {
            var payload = new MessagePayload();
            payload.Add("SceneTransfer_Data_DoImport", import);
            m_NetworkSender.Send("SceneTransfer_ViewRProcess_ProcessScene", payload);
        }

        private void SendBytesViaDataChannel(byte[] bytes)
        {
            // Does nothing when no TCP client exists, for example after a disconnect.
            m_TcpByteMessengerClient?.Send(bytes);
        }

        #endregion
    }
}
