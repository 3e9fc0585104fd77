/*
 * Computes one center point for a whole selection of items.
 */
using CalmeTro.ViewR.Data.Geometry;
namespace CalmeTro.ViewR.Transformation.Gizmo
{
    public interface IItemsBoundingBoxCalculator
    {
        Vector3 CalculateBoundingBoxCenter(ITransformable[] transformables);
    }
}
