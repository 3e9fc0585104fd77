/*
 * Contract for the component on one control point that reacts to VR pointer enter and exit and to
 * selection changes. It knows its decorator, its index, the owning spline view, the node and a
 * selectable parent. Its position uses the data-layer Vector3, since UnityEngine is not imported.
 */
using CalmeTro.ViewR.Common.Selection;
using CalmeTro.ViewR.Data.Geometry;
using CalmeTro.ViewR.Data.Hierarchy;
using CalmeTro.ViewR.Transformation;
using CalmeTro.ViewR.Unity.VR.VREvents;
using CalmeTro.ViewR.ViewModel;
using Transform = CalmeTro.ViewR.Transformation.Transform;
namespace CalmeTro.ViewR.IO.Spline
{
    public interface ISplineControlPointManipulator
    {
        Vector3 LocalPosition { get; }
        ControlPointDecorator MyControlPointDecorator { get; }
        int MyControlPointIndex { get; set; }
        ISplineComponentView MySplineComponentView { get; set; }
        INode Node { get; }
        INodeViewModel NodeViewModel { get; set; }
        ISelectable SelectableParent { get; }
        Transform Transform { get; }
        ISplineVisualHandler VisualHandler { get; }

        void OnDeselect(SelectionEventArgs e);
        void OnSelect(SelectionEventArgs e);
        void OnVRPointerEnter(VRPointerEventData e);
        void OnVRPointerExit(VRPointerEventData e);
    }
}
