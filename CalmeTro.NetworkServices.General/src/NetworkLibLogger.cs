/*
 * Forwards every message raised by a network component's log provider to a string action supplied
 * by the caller.
 */
using System;
using CalmeTro.Networklib;

namespace CalmeTro.NetworkServices.General
{
    public class NetworkLibLogger
    {
        private readonly Action<string> m_LogAction;

        public NetworkLibLogger(INetworkComponent networkComponent, Action<string> logAction)
        {
            m_LogAction = logAction;
            networkComponent.LogProvider.MessageLogged += HandleMessageLogger;
        }

        private void HandleMessageLogger(object sender, LogEventArgs e)
        {
            // A null log action is allowed, and messages are then dropped.
            m_LogAction?.Invoke(e.Message);
        }
    }
}
