/*
 * Declares the current model view and a pair of attach and detach calls, each returning a bool.
 */
using SolidWorks.Interop.sldworks;
using SolidVRAddin.Interface;

namespace SolidVRAddin.SolidworksEventHandling
{
    public interface IDocView
    {
        ISwModelView CurrentSwModelView { get; }

        bool AttachEventHandlers();
        bool DetachEventHandlers();
    }
}
