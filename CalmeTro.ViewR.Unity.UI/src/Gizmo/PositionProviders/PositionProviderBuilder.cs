/*
 * Picks a gizmo's next position provider by toggling between bounding-box and origin; with two
 * kinds, Next and Prev return the same.
 */
using CalmeTro.ViewR.Transformation.Gizmo;

namespace CalmeTro.ViewR.Unity.UI.Gizmo.PositionProviders
{
    public class PositionProviderBuilder
    {
        public static IPositionProvider Next(IGizmo gizmo, IBoundingBoxCenterCalculator boxCenterCalculator)
        {
            // Any provider other than the bounding-box one, including null, leads to a
            // bounding-box provider.
            if (gizmo.PositionProvider is BoundingBoxPositionProvider)
            {
                return new OriginPositionProvider();
            }
            return new BoundingBoxPositionProvider(boxCenterCalculator);
        }
        public static IPositionProvider Prev(IGizmo gizmo, IBoundingBoxCenterCalculator boxCenterCalculator)
        {
            if (gizmo.PositionProvider is BoundingBoxPositionProvider)
            {
                return new OriginPositionProvider();
            }
            return new BoundingBoxPositionProvider(boxCenterCalculator);
        }
    }
}
