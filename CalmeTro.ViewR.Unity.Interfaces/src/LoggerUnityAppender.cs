/*
 * Sends SmartLog messages to the Unity console. The component registers itself with SmartLog on
 * Awake and unregisters on OnDestroy. Log maps each logging level to Debug.Log, LogWarning or
 * LogError and adds a prefix.
 */
using CalmeTro.Logger;
using UnityEngine;

namespace CalmeTro.ViewR.Unity.Interfaces
{
    public class LoggerUnityAppender : MonoBehaviour, IAppender
    {

        void Awake()
        {
            SmartLog.AddAppender(this);
        }

        public IAppender Log(string message, SmartLog.LoggingLevel level)
        {
            // Verbose messages go out without a prefix. A level that matches none of these
            // branches is dropped and writes nothing.
            if (level == SmartLog.LoggingLevel.Verbose)
            {
                Debug.Log(message);
            }
            else if (level == SmartLog.LoggingLevel.Info || level == SmartLog.LoggingLevel.VerboseInfo || level == SmartLog.LoggingLevel.UserInfo)
            {
                // The color tags are Unity rich text, so Info lines show green in the console.
                Debug.Log("<color=green>" + "Info: " + message + "</color>");
            }
            else if (level == SmartLog.LoggingLevel.Warning || level == SmartLog.LoggingLevel.VerboseWarning || level == SmartLog.LoggingLevel.UserWarning)
            {
                Debug.LogWarning(("Warning: " + message));
            }
            else if (level == SmartLog.LoggingLevel.Error || level == SmartLog.LoggingLevel.VerboseError || level == SmartLog.LoggingLevel.UserError)
            {
                Debug.LogError(("Error: " + message));
            }

            // Returning the appender itself allows chained calls.
            return this;
        }

        public void OnDestroy()
        {
            SmartLog.RemoveAppender(this);
        }
    }
}
