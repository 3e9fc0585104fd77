/*
 * An image with raw bytes, pixel width and height, a format string and a transparency flag,
 * compared by path and byte array.
 */
using System;

namespace CalmeTro.ViewR.Data.Geometry
{
    [Serializable]
    public class RawImage: Image
    {

        public byte[] Bytes { get; set; }
        public bool IsTransparent { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
        public string ImageFormat { get; set; }

        protected bool Equals(RawImage other)
        {
            // Path comes from the base comparison and Bytes from object.Equals, which compares
            // array references. Width, Height, the format and transparency play no part.
            return base.Equals((object)other) && Equals(Bytes, other.Bytes);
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

            // The exact type match keeps a RawImage from equaling a plain Image with the same
            // path.
            if (obj.GetType() != this.GetType())
            {
                return false;
            }

            return Equals((RawImage)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Combines the base path hash with the array's reference hash, matching the fields
                // that Equals uses.
                return (base.GetHashCode() * 397) ^ (Bytes != null ? Bytes.GetHashCode() : 0);
            }
        }
    }
}
