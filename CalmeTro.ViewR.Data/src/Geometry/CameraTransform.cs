/*
 * Describes a camera by its position, the point it looks at and its up direction, and compares two
 * such descriptions by value.
 */
using System;

namespace CalmeTro.ViewR.Data.Geometry
{
    public class CameraTransform : IEquatable<CameraTransform>
    {
        public Vector3 CameraPosition { get; set; }
        public Vector3 TargetPosition { get; set; }
        public Vector3 UpDirection { get; set; }

        public CameraTransform() { }

        public CameraTransform(Vector3 cameraPosition, Vector3 targetPosition, Vector3 upDirection)
        {
            CameraPosition = cameraPosition;
            TargetPosition = targetPosition;
            UpDirection = upDirection;
        }

        public bool Equals(CameraTransform other)
        {
            // No == operator is defined on this type, so this null test is a reference check.
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }


            return CameraPosition.Equals(other.CameraPosition) && TargetPosition.Equals(other.TargetPosition) && UpDirection.Equals(other.UpDirection);
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            // Requiring the exact runtime type keeps equality symmetric if a subclass adds fields.
            if (obj.GetType() != this.GetType())
            {
                return false;
            }

            return Equals((CameraTransform)obj);
        }

        public override int GetHashCode()
        {
            // Mixes the three vector hashes with the multiplier 397, and the products may wrap
            // around in the default unchecked context. Because the properties are settable,
            // changing one while the instance is a dictionary key or a set member changes its
            // hash.
            var hashCode = CameraPosition.GetHashCode();
            hashCode = (hashCode * 397) ^ TargetPosition.GetHashCode();
            hashCode = (hashCode * 397) ^ UpDirection.GetHashCode();
            return hashCode;
        }
    }
}
