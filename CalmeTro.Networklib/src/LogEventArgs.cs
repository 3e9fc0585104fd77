/*
 * Event data carrying the text of one logged message for MessageLogged.
 */
using System;

namespace CalmeTro.Networklib
{
    public class LogEventArgs : EventArgs
    {
        public string Message { get; }

        public LogEventArgs(string message)
        {
            Message = message;
        }
    }
}
