/*
 * Extends the document handler contract with a DetachModelViewEventHandler overload that takes an
 * IModelView.
 */
using SolidWorks.Interop.sldworks;

namespace SolidVRAddin.SolidworksEventHandling
{
    public interface IPartEventHandler : IDocumentEventHandler
    {
        bool DetachModelViewEventHandler(IModelView mView);
    }
}
