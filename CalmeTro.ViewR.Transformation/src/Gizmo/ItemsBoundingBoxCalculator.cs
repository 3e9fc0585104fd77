/*
 * Finds a selection's center as the plain average of the per-item centers returned by the injected
 * calculator.
 */
using CalmeTro.ViewR.Data.Geometry;
using System.Linq;

namespace CalmeTro.ViewR.Transformation.Gizmo
{
    public class ItemsBoundingBoxCalculator : IItemsBoundingBoxCalculator
    {
        private readonly IBoundingBoxCenterCalculator m_BoundingBoxCenterCalculator;

        public ItemsBoundingBoxCalculator(IBoundingBoxCenterCalculator boxCenterCalculator)
        {
            m_BoundingBoxCenterCalculator = boxCenterCalculator;
        }

        public Vector3 CalculateBoundingBoxCenter(ITransformable[] transformables)
        {
            Vector3 vector = transformables.Aggregate(Vector3.Zero, (current, transformable) => current + m_BoundingBoxCenterCalculator.CalculateBoundingBox(transformable));
            // Example: per-item centers (0,0,0) and (2,4,0) sum to (2,4,0), and multiplying by 1/2
            // gives (1,2,0).
            return vector * (1f / transformables.Length);
        }
    }
}
