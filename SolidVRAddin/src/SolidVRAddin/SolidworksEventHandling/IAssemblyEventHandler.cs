/*
 * Extends the document handler contract with a DetachModelViewEventHandler overload that takes an
 * IModelView.
 */
using SolidWorks.Interop.sldworks;

namespace SolidVRAddin.SolidworksEventHandling
{
    public interface IAssemblyEventHandler : IDocumentEventHandler
    {
        bool DetachModelViewEventHandler(IModelView mView);
    }
}
