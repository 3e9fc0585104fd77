/*
 * Declares the application wrapper: eight notifications that all carry SwApplicationEventArgs, the
 * active document both wrapped and raw, a loaded flag, build numbers and a way to show the user a
 * message. It also declares calls to attach and detach the underlying SolidWorks event hooks.
 */
using SolidVRAddin.Interface.EventArgs_Classes;
using SolidWorks.Interop.sldworks;
using System;

namespace SolidVRAddin.Interface
{
    public interface ISwApplication
    {         
        event EventHandler<SwApplicationEventArgs> SwDocChange;
         
        event EventHandler<SwApplicationEventArgs> SwDocLoad;
         
        event EventHandler<SwApplicationEventArgs> SwFileNew;

        event EventHandler<SwApplicationEventArgs> SwModelChange;

        event EventHandler<SwApplicationEventArgs> SwFileOpenPostNotify;

        event EventHandler<SwApplicationEventArgs> BgProcessingEnd;

        event EventHandler<SwApplicationEventArgs> Idle; 

        event EventHandler<SwApplicationEventArgs> SwFilePreOpen;

        bool ActiveDocCompletelyLoaded { get; }

        ISwModelDocument ActiveDoc { get; }

        IModelDoc2 ActiveModelDoc2 { get; }

        string[] SwVersion();

        void SendMsgToUser(string message);

        void AttachSwEvents();

        void DetachSwEvents();
    }
}
