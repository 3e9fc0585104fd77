/*
 * Contract for a sender with Send and Reset actions, each with its own event.
 */
using System;
using CalmeTro.ViewR.Collaboration.Payloads;

namespace CalmeTro.ViewR.Collaboration.Sender
{
    public interface ICollaborationSenderExecutor
    {
        event EventHandler OnSend;
        event EventHandler OnReset;
        
        void Send();
        void Reset();
    }
}
