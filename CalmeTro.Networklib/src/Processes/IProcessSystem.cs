/*
 * Contract for registering named processes, calling them on this or other peers with a callback or
 * a task completed by the response, and replying to calls.
 */
using System;
using System.Threading.Tasks;

namespace CalmeTro.Networklib.Processes
{
    public interface IProcessSystem
    {
        IProcess[] Processes { get; }

        void AddProcess(IProcess process);
        void CallProcess(string processId, byte[] payload = null, EventHandler<ProcessEventArgs> callback=null, Target target = Target.Peer, int peer = -1);
        void SendResponse(ISender sender, Guid guid, byte[] payload = null, int peer = -1);
        void SendResponse(ProcessEventArgs args, byte[] payload = null);
        Task<ProcessEventArgs> CallProcessAsync(string processId, byte[] payload = null, float timeoutMs=1000, Target target = Target.Peer, int peer = -1);
        void RemoveProcess(IProcess process);
        bool TryHandleProcess(ISender sender, byte[] data);
    }
}
