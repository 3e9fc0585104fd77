/*
 * Defines the event payload handed to action handlers, carrying one argument string, and the
 * constant keys under which the plugin's actions are registered.
 */
using System;

namespace X3G_VR_Viewer.Actions
{
    public class ActionEventArgs : EventArgs
    {
        public string Argument { get; }

        public ActionEventArgs(string argument)
        {
            Argument = argument;
        }
    }

    /// <summary>
    /// ActionRegistry matches keys by exact string equality, so callers and handlers must use these
    /// constants exactly as written.
    /// </summary>
    public class ActionNames
    {
        public const string StartVR_ActionKey = "SYNEVEL::pConViewR::Start";
        public const string ForceSync_ActionKey = "SYNEVEL::pConViewR::ForceSync";
        public const string StartSettings_ActionKey = "SYNEVEL::pConViewR::StartSettings";
        public const string StartHelp_ActionKey = "SYNEVEL::pConViewR::StartHelp";
        public const string ShowLayerWindow_ActionKey = "SYNEVEL::pConViewR::StartLayer";
    }
}
