using CalmeTro.ViewR.Data.Geometry;

namespace CalmeTro.ViewR.Common.Math3D
{
    /// <summary>
    /// A plane through Point with the normal Normal (kept as given).
    /// </summary>
    public class Plane
    {
        public Plane(Vector3 point, Vector3 normal)
        {
            Point = point;
            Normal = normal;
        }

        public Vector3 Point { get; }
        public Vector3 Normal { get; }
    }
}
