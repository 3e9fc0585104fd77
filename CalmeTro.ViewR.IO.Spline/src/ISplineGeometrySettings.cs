/*
 * Read-only numeric settings for the collider mesh shape and for control-point sphere and collider
 * radii.
 */
namespace CalmeTro.ViewR.IO.Spline
{
    public interface ISplineGeometrySettings
    {
        float ColliderMeshAccuracy { get; }
        float ColliderMeshRadius { get; }
        int ColliderMeshSidesCount { get; }
        float ControlPointColliderRadius { get; }
        float ControlPointSphereRadius { get; }
    }
}
