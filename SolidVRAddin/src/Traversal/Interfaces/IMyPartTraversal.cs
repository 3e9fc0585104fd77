/*
 * Declares a part-document check and a RealView query, each taking a model document.
 */
using SolidWorks.Interop.sldworks;

namespace Traversal.Interfaces
{
    public interface IMyPartTraversal
    {
        bool PartCheck(IModelDoc2 document);
        bool RealViewChecker(IModelDoc2 document);
    }
}
