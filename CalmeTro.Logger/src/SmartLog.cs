/*
 * Static logging front end: appenders are kept in one shared list, a global threshold filters
 * messages by level, and each message that passes is stamped with its level and the local time and
 * handed to every registered appender. The shorthand methods only fix a level and delegate to
 * Log(object, LoggingLevel).
 */
using System;
using System.Collections.Generic;

namespace CalmeTro.Logger
{
    public static class SmartLog
    {
        static List<IAppender> m_appenders = new List<IAppender>();

        /// <summary>
        /// Debug has the lowest value, so by default every level passes the filter.
        /// </summary>
        static LoggingLevel m_currentLoggingLevel = LoggingLevel.Debug;
  
        public enum LoggingLevel
        {
            Debug = 0, Info = 10, Warning = 20, Error = 30, UserInfo = 40, UserWarning = 50, UserError = 60,
            // Verbose levels rank just above their plain level; Application traces the program's flow,
            // UserActions records what the user did.
            Verbose = 1, VerboseInfo = 11, VerboseWarning = 21, VerboseError = 31, Application = 15, UserActions = 41,
            ERROR = Error
        }

        public static void AddAppender(IAppender appender)
        {
            m_appenders.Add(appender);
        }

        public static void RemoveAppender(IAppender appender)
        {
            m_appenders.Remove(appender);
        }

        public static void SetLoggingLevel(LoggingLevel loggingLevel)
        {
            m_currentLoggingLevel = loggingLevel;
        }

        public static void Log(object message, LoggingLevel level)
        {
            // With no appenders registered, the message is neither filtered nor formatted.
            if (m_appenders.Count > 0)
            {
                // Levels compare by numeric value: with the threshold at Warning (20), Info (10)
                // is dropped while VerboseWarning (21) and Error (30) pass.
                if(m_currentLoggingLevel <= level)
                    foreach (var appender in m_appenders)
                        appender.Log(string.Format("[{0}, {1}]: {2}", level, DateTime.Now, message.ToString()),level);
            }
        }

        public static void Log(object message)
        {
            Log(message, LoggingLevel.Info);
        }

        public static void Debug(object message)
        {
            Log(message, LoggingLevel.Debug);
        }

        public static void Warn(object message)
        {
            Log(message, LoggingLevel.Warning);
        }

        public static void Error(object message)
        {
            Log(message, LoggingLevel.Error);
        }

        public static void UserInfo(object message)
        {
            Log(message, LoggingLevel.UserInfo);
        }

        public static void UserWarning(object message)
        {
            Log(message, LoggingLevel.UserWarning);
        }

        public static void UserError(object message)
        {
            Log(message, LoggingLevel.UserError);
        }
    }
}
