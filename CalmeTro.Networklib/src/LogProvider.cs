/*
 * Raises MessageLogged with the message's ToString text; with no subscribers the message is
 * dropped.
 */
using System;

namespace CalmeTro.Networklib
{
    public class LogProvider : ILogProvider
    {
        public event EventHandler<LogEventArgs> MessageLogged;

        public void LogMessage(object message)
        {
            MessageLogged?.Invoke(this, new LogEventArgs(message.ToString()));
        }
    }
}
