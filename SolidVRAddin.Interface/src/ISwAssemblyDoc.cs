/*
 * Declares an assembly document wrapper with destroy and selection events and explicit calls to
 * attach and detach them.
 */
using System;

namespace SolidVRAddin.Interface
{
    public interface ISwAssemblyDoc
    {
        event EventHandler Destroy;

        event EventHandler SelectionNotify;

        void AttachEvents();

        void DetachEvents();
    }
}
