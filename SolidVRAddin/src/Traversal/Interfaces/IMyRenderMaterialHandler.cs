/*
 * Declares a test for render materials on a component within a document, and a walk that writes
 * those materials out.
 */
using SolidWorks.Interop.sldworks;

namespace Traversal.Interfaces
{
    public interface IMyRenderMaterialHandler
    {
        void RenderMaterialsTraversal(IComponent2 child, string indent);
        bool HasRenderMaterials(IComponent2 child, IModelDoc2 doc);
    }
}
