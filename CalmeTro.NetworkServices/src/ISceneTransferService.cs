/*
 * Sends a queue of payloads and reports its state through StateChanged. It also offers CanSend as
 * a check before sending and lets callers set progress.
 */
using CalmeTro.NetworkServices.General;
using CalmeTro.NetworkServices.Payloads;
using System;
using System.Collections.Concurrent;

namespace CalmeTro.NetworkServices
{
    public interface ISceneTransferService
    {
        event EventHandler<GenericArgs<SceneTransferService.ServiceState>> StateChanged;

        bool CanSend();
        void SendData(ConcurrentQueue<PayloadBase> payloads);
        void SetProgress(float value);
    }
}
