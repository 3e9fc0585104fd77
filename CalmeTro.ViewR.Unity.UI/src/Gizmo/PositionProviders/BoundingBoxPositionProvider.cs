/*
 * Supplies a transformable's position by delegating to an injected bounding-box center calculator;
 * PositionProviderBuilder toggles between this and the origin provider.
 */
using CalmeTro.ViewR.Data.Geometry;
using CalmeTro.ViewR.Transformation;
using CalmeTro.ViewR.Transformation.Gizmo;

namespace CalmeTro.ViewR.Unity.UI.Gizmo.PositionProviders
{
    public class BoundingBoxPositionProvider : IPositionProvider
    {
        private readonly IBoundingBoxCenterCalculator m_BoundingBoxCenterCalculator;

        public BoundingBoxPositionProvider(IBoundingBoxCenterCalculator boundingBoxCenterCalculator)
        {
            m_BoundingBoxCenterCalculator = boundingBoxCenterCalculator;
        }

        /// <inheritdoc cref="IPositionProvider.GetPosition"/>
        public Vector3 GetPosition(ITransformable transformable)
        {
            // The calculator's result is passed through unchanged, so any null or empty-geometry
            // handling rests with it.
            return m_BoundingBoxCenterCalculator.CalculateBoundingBox(transformable);
        }
    }
}
