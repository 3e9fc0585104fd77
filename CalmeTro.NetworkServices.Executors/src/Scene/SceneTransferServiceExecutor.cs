/*
 * Drives a scene transfer through named processes registered with an inter-process registrator and
 * reports its stage through CurrentState. Opening the data channel starts the receiver (Ready).
 * Setting the message count resets the receiver and waits for all bytes on a background thread
 * (Receiving, then Looking). Processing the scene hands the received payloads to the unmarshalling
 * handler on another thread (Working, then Finished). A state request answers with the current
 * stage, a client connection sets Finished, and a disconnect stops the receiver.
 */
using System;
using System.Diagnostics;
using System.Threading;
using CalmeTro.Logger;
using CalmeTro.NetworkServices.Executors.Scene.Unmarshalling;
using CalmeTro.NetworkServices.General;
using CalmeTro.NetworkServices.Payloads;
using CalmeTro.NetworkServices.Payloads.Planner;
using CalmeTro.Networklib;
using CalmeTro.ViewR.Common;
using CalmeTro.ViewR.Data.Geometry;
using CalmeTro.ViewR.Data.Hierarchy;
using CalmeTro.ViewR.IO;
using CalmeTro.ViewR.IO.Import;
using CalmeTro.ViewR.Unity.Utils;

namespace CalmeTro.NetworkServices.Executors.Scene
{
    public class SceneTransferServiceExecutor : INetworkServiceExecutor
    {
        public SceneTransferService.ServiceState CurrentState => m_CurrentState;

        private readonly IProgressBar m_Progress;
        private readonly IUnmarshallingHandler m_UnmarshallingHandler;
        private readonly IDataReceiver m_DataReceiver;
        private readonly INetworkProcessRegistrator m_Registrator;
        private readonly INetworkSender m_NetworkSender;
        private readonly Stopwatch m_Stopwatch = new Stopwatch();
        /// <summary>
        /// Written from handler threads and background threads and read by
        /// RequestCurrentStateHandler. It stays Offline until the data channel is first opened.
        /// </summary>
        SceneTransferService.ServiceState m_CurrentState = SceneTransferService.ServiceState.Offline;

        public SceneTransferServiceExecutor(IProgressBar progress, IUnmarshallingHandler unmarshallingHandler, IDataReceiver dataReceiver, INetworkProcessRegistrator registrator, INetworkSender networkSender)
        {
            m_Progress = progress;
            m_UnmarshallingHandler = unmarshallingHandler;
            m_DataReceiver = dataReceiver;
            m_DataReceiver.ClientConnected += HandleClientConnected;
            m_Registrator = registrator;
            m_NetworkSender = networkSender;

            m_Registrator.RegisterProcess("SceneTransfer_ViewRProcess_OpenDataChannel", new EventHandler<ProcessEventArgs>(OpenDataChannelOnExecuted));
            m_Registrator.RegisterProcess("SceneTransfer_ViewRProcess_ProcessScene", new EventHandler<MessageEventArgs>(ProcessSceneHandler));
            m_Registrator.RegisterProcess("SceneTransfer_ViewRProcess_SetMessages", new EventHandler<MessageEventArgs>(SetMessageCount));
            m_Registrator.RegisterProcess("SceneTransfer_ViewRProcess_Progressbar", new EventHandler<MessageEventArgs>(SetProgress));
            m_Registrator.RegisterProcess("SceneTransfer_Request_CurrentState", new EventHandler<ProcessEventArgs>(RequestCurrentStateHandler));
            // A disconnect stops the receiver and clears IsRunning, so the next open-data-channel
            // request starts it again.
            m_Registrator.RegisterToDisconnectedEvent((int sender) => m_DataReceiver.Stop());
        }

        private void SetProgress(object sender, MessageEventArgs eventArgs)
        {
            float progress = eventArgs.MessagePayload.Get<float>("SceneTransfer_Data_Progress");
            // A progress of 0 or less hides the bar, and a positive value shows it.
            m_Progress.IsEnabled = progress > 0;
            m_Progress.Progress = progress;
        }

        private void RequestCurrentStateHandler(object sender, ProcessEventArgs e)
        {
            var payload = new MessagePayload();
            payload.Add("SceneTransfer_Data_CurrentState", m_CurrentState);
            m_NetworkSender.SendDataResponse(e, payload);
        }

        private void OpenDataChannelOnExecuted(object sender, ProcessEventArgs e)
        {
            SmartLog.Log("Opening data channel", SmartLog.LoggingLevel.Application);
            // The running check lets repeated open requests reuse a server that is already
            // started.
            if(!m_DataReceiver.IsRunning) m_DataReceiver.Start();
            m_CurrentState = SceneTransferService.ServiceState.Ready;
        }

        private void SetMessageCount(object sender, MessageEventArgs messageEventArgs)
        {
            // The bar starts at 0.9 because the receiver's own progress steps run from 0.9 to
            // 0.901 while receiving and from 0.92 to 0.921 while deserializing.
            m_Progress.IsEnabled = true;
            m_Progress.Progress = 0.9f;
            // Reset must come before MessageCount and the wait. Otherwise the received count and
            // the returned payloads would still include the previous transfer's messages.
            m_DataReceiver.Reset();
            m_DataReceiver.MessageCount = messageEventArgs.MessagePayload.Get<int>("SceneTransfer_Data_MessageCount");
            SmartLog.Log($"Set message count to {m_DataReceiver.MessageCount}", SmartLog.LoggingLevel.Application);
            m_CurrentState = SceneTransferService.ServiceState.Receiving;
            // Waiting runs on its own thread so this handler returns while bytes still arrive.
            // Only after Wait has deserialized everything does the state become Looking.
            var thread = new Thread(() =>
            {
                SmartLog.Log("Waiting for data receiver...", SmartLog.LoggingLevel.Application);
                m_DataReceiver.Wait();
                m_CurrentState = SceneTransferService.ServiceState.Looking;
            });
            thread.Start();
        }

        private void ProcessSceneHandler(object sender, MessageEventArgs messageEventArgs)
        {
            SmartLog.Log("Starting Import", SmartLog.LoggingLevel.Application);
            bool doImport = messageEventArgs.MessagePayload.Get<bool>("SceneTransfer_Data_DoImport");
            // Working is set before the load starts, and Finished is set only from the completion
            // callback.
            m_CurrentState = SceneTransferService.ServiceState.Working;
            LoadScene(() =>
            {
                m_CurrentState = SceneTransferService.ServiceState.Finished;
            }, doImport);
        }

        private void LoadScene(Action finished, bool import = false)
        {
            // The thread runs an async lambda, so it ends at the first incomplete await. The
            // remainder, including the finished callback, continues on whichever thread resumes
            // it.
            var thread = new Thread(async () =>
            {
                var messages = m_DataReceiver.GetMessages();
                SmartLog.UserInfo($"Receiving of messages took {m_Stopwatch.ElapsedMilliseconds}");
                m_Stopwatch.Restart();
                m_Progress.IsEnabled = true;
                try
                {
                    await m_UnmarshallingHandler.UnmarshallData(messages);
                }
                catch (Exception e)
                {
                    // Errors are logged but not rethrown. The bar is still hidden and finished
                    // still runs, so the state becomes Finished after a failed unmarshalling too.
                    SmartLog.Error(e.ToString());
                }

                m_Progress.IsEnabled = false;
                finished?.Invoke();
            });
            thread.Start();
        }

        private void HandleClientConnected(object sender, EventArgs e)
        {
            // A client connecting to the receiver's server sets the state to Finished, whatever
            // stage was current.
            m_CurrentState = SceneTransferService.ServiceState.Finished;
        }
    }
}
