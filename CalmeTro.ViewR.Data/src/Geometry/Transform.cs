/*
 * Plain holder for a local position, rotation and scale, with no change notification.
 */
namespace CalmeTro.ViewR.Data.Geometry
{
    public class Transform
    {
        public Vector3 LocalPosition { get; set; }

        public Quaternion LocalRotation { get; set; }

        public Vector3 LocalScale { get; set; }
    }
}
