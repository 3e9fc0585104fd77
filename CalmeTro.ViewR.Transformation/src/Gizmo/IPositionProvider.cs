/*
 * Returns a Vector3 position for one item, chosen by the implementation.
 */
using CalmeTro.ViewR.Data.Geometry;
namespace CalmeTro.ViewR.Transformation.Gizmo
{
    public interface IPositionProvider
    {
        Vector3 GetPosition(ITransformable transformable);
    }
}
