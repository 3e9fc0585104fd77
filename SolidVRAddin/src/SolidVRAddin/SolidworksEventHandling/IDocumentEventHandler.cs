/*
 * The base document handler contract: attach and detach its event handlers, or detach one model
 * view, with each call returning a bool.
 */
using SolidWorks.Interop.sldworks;
using SolidVRAddin.Interface;

namespace SolidVRAddin.SolidworksEventHandling
{
    public interface IDocumentEventHandler
    {
        bool DetachModelViewEventHandler(ISwModelView mView);
        bool AttachEventHandlers();
        bool DetachEventHandlers();
    }
}
