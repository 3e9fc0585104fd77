/*
 * Declares two traversal entry points: one with no arguments and one that takes a model document.
 */
using SolidWorks.Interop.sldworks;

namespace Traversal.Interfaces
{
    public interface ITraversalHandler
    {
        void HandleTraversal();
        void HandleTraversal(IModelDoc2 document);
    }
}
