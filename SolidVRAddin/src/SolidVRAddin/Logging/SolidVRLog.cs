/*
 * Static logger that filters messages by severity and writes each kept message as one formatted
 * line through the shared FileHandler. FileHandler must be assigned before the first Log call, and
 * ClosefileStream closes it. All the level shortcuts funnel into Log.
 */
using System;
using Traversal.Interfaces;

namespace SolidVRAddin.Logging
{
    public static class SolidVRLog
    {
        /// <summary>
        /// Debug is the lowest level, so by default every message is written.
        /// </summary>
        private static LoggingLevel m_currentLoggingLevel = LoggingLevel.Debug;

        public static IMyFileHandler FileHandler { get; set; }

        private static object locker = new object();
        public static void SetLoggingLevel(LoggingLevel loggingLevel)
        {
            m_currentLoggingLevel = loggingLevel;
        }

        public static void Log(object message, LoggingLevel level,string intend)
        {
            // A message is kept when its level is at least the current one. With Warning (20) set,
            // Debug (0) and Info (10) are dropped and Error (30) is written.
            if (m_currentLoggingLevel <= level)
            {
                // Each line is the indent prefix, then the level name and local time in brackets,
                // then the message text.
                FileHandler.MyWriteLine(string.Format("{0}[{1}, {2}]: {3}",
                    intend,
                    level,
                    DateTime.Now,
                    message.ToString()));
            }
        }

        public static void ClosefileStream()
        {
            lock (locker)
            {
                FileHandler.Closer();
            }
        }

        public static void Debug(object message, string intend)
        {
            Log(message, LoggingLevel.Debug, intend);
        }

        public static void Warn(object message, string intend)
        {
            Log(message, LoggingLevel.Warning, intend);
        }

        public static void Error(object message, string intend)
        {
            Log(message, LoggingLevel.Error, intend);
        }

        public static void UserInfo(object message, string intend)
        {
            Log(message, LoggingLevel.UserInfo, intend);
        }

        public static void UserWarning(object message, string intend)
        {
            Log(message, LoggingLevel.UserWarning, intend);
        }

        public static void UserError(object message, string intend)
        {
            Log(message, LoggingLevel.UserError, intend);
        }

        public enum LoggingLevel
        {
            Debug = 0,
            Info = 10,
            Warning = 20,
            Error = 30,
            UserInfo = 40,
            UserWarning = 50,
            UserError = 60
        }
    }
}
