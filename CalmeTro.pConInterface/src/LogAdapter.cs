/*
 * Writes log entries to the host logger with the local time prepended as HH:mm:ss, for example
 * "14:05:09: message". A null content is formatted as an empty string after the prefix.
 */
using System;
using System.Globalization;
using X3g.Plugin;

namespace CalmeTro.pConInterface
{
  internal class LogAdapter : ILogAdapter
  {
    private readonly Logger m_Logger;

    public LogAdapter(Logger logger)
    {
      m_Logger = logger;
    }

    public void WriteToLog(object content)
    {
      var shortTimeString = DateTime.Now.ToString("HH:mm:ss", CultureInfo.InvariantCulture);
      m_Logger.WriteToLog(string.Format("{0}: {1}", shortTimeString, content));
    }
  }
}
