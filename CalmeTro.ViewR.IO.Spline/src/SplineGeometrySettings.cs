/*
 * Fixed default sizes for spline geometry: the mesh generator reads the side count, ring radius
 * and accuracy, and the default accuracy of 0.5 gives a support point step of 2.
 */
namespace CalmeTro.ViewR.IO.Spline
{
    public class SplineGeometrySettings : ISplineGeometrySettings
    {
        public float ControlPointSphereRadius { get; }
        public float ControlPointColliderRadius { get; }
        public int ColliderMeshSidesCount { get; }
        public float ColliderMeshRadius { get; }
        public float ColliderMeshAccuracy { get; }

        public SplineGeometrySettings()
        {
            ControlPointSphereRadius = 0.05f;
            ControlPointColliderRadius = 0.15f;
            ColliderMeshSidesCount = 5;
            ColliderMeshRadius = 0.075f;
            ColliderMeshAccuracy = 0.5f;
        }
    }
}
