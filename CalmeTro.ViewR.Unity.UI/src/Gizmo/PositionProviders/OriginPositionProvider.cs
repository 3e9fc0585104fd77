/*
 * Supplies a transformable's own world position, the alternative to the bounding-box center.
 */
using CalmeTro.ViewR.Data.Geometry;
using CalmeTro.ViewR.Transformation;
using CalmeTro.ViewR.Transformation.Gizmo;

namespace CalmeTro.ViewR.Unity.UI.Gizmo.PositionProviders
{
    public class OriginPositionProvider : IPositionProvider
    {
        /// <inheritdoc cref="IPositionProvider.GetPosition"/>
        public Vector3 GetPosition(ITransformable transformable)
        {
            // Holds no state, so new instances are interchangeable.
            return transformable.Transform.GetWorldPosition();
        }
    }
}
