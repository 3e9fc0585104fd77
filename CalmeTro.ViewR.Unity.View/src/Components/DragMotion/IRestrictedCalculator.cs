/*
 * Declares calculations that take a rotation or translation delta for a target and return a result
 * limited by a transform constraint.
 */
using CalmeTro.ViewR.Transformation;
using CalmeTro.ViewR.Data.Geometry;

namespace CalmeTro.ViewR.Unity.View.Components.DragMotion
{
    public interface IRestrictedCalculator
    {
        Quaternion CalculateRestrictedRotation(ITransformable target, Quaternion deltaRotationWs, TransformConstraint transformConstraint);

        /// <summary>
        /// Returns a translation derived from the rotation delta, which also depends on the drag
        /// arguments.
        /// </summary>
        Vector3 CalculateRestrictedRotationBasedTranslation(ITransformable target, Quaternion deltaRotationWs, DragArgs dragArgs, TransformConstraint transformConstraint);

        Vector3 CalculateRestrictedTranslation(ITransformable target, Vector3 deltaPositionWs, TransformConstraint transformConstraint);


    }
}
