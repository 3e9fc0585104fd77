/*
 * Declares a drag motion that checks whether it applies to given axes and selection state, sets up
 * axes, drags a target and resets, plus a factory that makes one.
 */
using CalmeTro.ViewR.Transformation;
using CalmeTro.ViewR.Data.Geometry;

namespace CalmeTro.ViewR.Unity.View.Components.DragMotion
{
    public interface IDragMotion
    {
        bool IsApplicable(Axis[] axes, bool selectionActive);

        void Initialize(Axis[] axes);

        void DoDrag(ITransformable target, DragArgs dragArgs);
        void Reset();
    }

    public interface IDragMotionFactory
    {
        IDragMotion Make(Axis[] axisArray, bool selectionActive);
    }
}
