/*
 * Supplies the gizmo's current Transform and Vector3 positions, one from a pivot offset and one
 * from a given IPositionProvider.
 */
using CalmeTro.ViewR.Data.Geometry;
namespace CalmeTro.ViewR.Transformation.Gizmo
{
    public interface IGizmoItemTransformProvider
    {
        Transform GetGizmoCurrentTransform();
        Vector3 GetWSPivotPosition(Vector3 pivotOffset);
        Vector3 GetWorldPositionWithSelectedProvider(IPositionProvider positionProviders);
    }
}
