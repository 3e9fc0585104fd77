/*
 * Contract for a receiver that can be started, stopped, waited on and reset, counts messages,
 * yields received payloads and signals client connections.
 */
using System.Collections.Generic;
using CalmeTro.NetworkServices.Payloads;

namespace CalmeTro.NetworkServices.Executors.Scene
{
    public interface IDataReceiver
    {
        bool IsRunning { get; }
        int MessageCount { get; set; }

        void Start();
        void Stop();
        void Wait();
        void Reset();
        IEnumerable<PayloadBase> GetMessages();
        event System.EventHandler ClientConnected;
    }
}
