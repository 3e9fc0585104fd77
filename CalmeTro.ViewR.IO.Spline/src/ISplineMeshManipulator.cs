/*
 * Minimal contract for a mesh manipulator: a node view model and a visual handler.
 */
using CalmeTro.ViewR.ViewModel;
namespace CalmeTro.ViewR.IO.Spline
{
    public interface ISplineMeshManipulator
    {
        INodeViewModel NodeViewModel { get; set; }
        ISplineVisualHandler VisualHandler { get; }
    }
}
