/*
 * Returns one Vector3 per item, which ItemsBoundingBoxCalculator averages into a selection center.
 */
using CalmeTro.ViewR.Data.Geometry;
namespace CalmeTro.ViewR.Transformation.Gizmo
{
    public interface IBoundingBoxCenterCalculator
    {
        Vector3 CalculateBoundingBox(ITransformable transformable);
    }
}
