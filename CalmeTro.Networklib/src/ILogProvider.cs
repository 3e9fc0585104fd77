/*
 * Contract for loggers: LogMessage reports an object and raises MessageLogged.
 */
using System;

namespace CalmeTro.Networklib
{
    public interface ILogProvider
    {
        event EventHandler<LogEventArgs> MessageLogged;
        void LogMessage(object message);
    }
}
