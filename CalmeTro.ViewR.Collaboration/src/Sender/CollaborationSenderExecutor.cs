/*
 * Relays Send and Reset calls to subscribers as OnSend and OnReset events with null event args.
 * Calls with no subscribers do nothing.
 */
using System;

namespace CalmeTro.ViewR.Collaboration.Sender
{
    public class CollaborationSenderExecutor : ICollaborationSenderExecutor
    {
        public event EventHandler OnSend;
        public event EventHandler OnReset;

        public void Send()
        {
            OnSend?.Invoke(this, null);
        }

        public void Reset()
        {
            OnReset?.Invoke(this, null);
        }
    }
}
