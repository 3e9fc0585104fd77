/*
 * Declares AssemblyCheck on a document, TraverseComponents from a root component and PrintRgb for
 * one component; the last two take an indent string.
 */
using SolidWorks.Interop.sldworks;

namespace Traversal.Interfaces
{
    public interface IMyAssemblyTraversal
    {
        bool AssemblyCheck(IModelDoc2 document);
        void TraverseComponents(IComponent2 rootComponent, string indent);
        void PrintRgb(IComponent2 child, string indent);
    }
}
