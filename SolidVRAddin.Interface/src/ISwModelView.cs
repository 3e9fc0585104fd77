/*
 * Declares a view wrapper that chains to further views through GetNextSwModelView and raises
 * destroy and repaint notifications, with calls to attach and detach those events.
 */
using SolidVRAddin.Interface.EventArgs_Classes;
using System;

namespace SolidVRAddin.Interface
{
    public interface ISwModelView
    {
        ISwModelView GetNextSwModelView();

        event EventHandler<SwModelViewEventArgs> OnDestroyNotify;

        event EventHandler<SwModelViewEventArgs> OnRepaintNotify;

        void AttachEvents();

        void DetachEvents();
    }
}
