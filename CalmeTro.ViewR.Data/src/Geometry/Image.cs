/*
 * Models an image identified by its path, plus a subclass that also carries raw bytes and a
 * transparency flag. Base equality looks only at Path, while the subclass adds its own fields to
 * both the comparison and the hash.
 */
using System;
using System.Collections.Generic;


namespace CalmeTro.ViewR.Data.Geometry
{
    [Serializable]
    public class Image : IEquatable<Image>
    {
        public string Path { get; set; }
        public bool? IsTransparent { get; set; }

        public Image(string path)
        {
            Path = path;
        }
        public Image()
        {
        }


        public override bool Equals(object obj)
        {

            Image image = obj as Image;
            // IsTransparent plays no part here, so two images with the same path are equal
            // whatever their transparency.
            return image != null && Path == image.Path;
        }

        public override int GetHashCode()
        {
            // A null Path hashes to 0 through the default comparer, which leaves the constant
            // alone.
            return 467214278 + EqualityComparer<string>.Default.GetHashCode(Path);
        }


        public bool Equals(Image other)
        {
            return Equals((object)other);
        }

        public static bool operator ==(Image image1, Image image2)
        {
            // The default comparer handles null operands and then calls Equals, which dispatches
            // virtually. So == on two ImageByte instances uses the subclass comparison.
            return EqualityComparer<Image>.Default.Equals(image1, image2);
        }

        public static bool operator !=(Image image1, Image image2)
        {
            return !EqualityComparer<Image>.Default.Equals(image1, image2);
        }

    }

    [Serializable]
    public class ImageByte : Image
    {
        public byte[] Bytes { get; set; }
        /// <summary>
        /// This declaration hides the base nullable flag, and equality and hashing in this class
        /// use this one.
        /// </summary>
        public bool IsTransparent { get; set; }


        public override bool Equals(object obj)
        {
            ImageByte imageByte = obj as ImageByte;
            // The default comparer for byte arrays compares references, so two instances holding
            // separate arrays with the same contents are not equal.
            return imageByte != null &&
                   base.Equals(obj) &&
                   EqualityComparer<byte[]>.Default.Equals(Bytes, imageByte.Bytes) &&
                   IsTransparent == imageByte.IsTransparent;
        }

        public override int GetHashCode()
        {
            var hashCode = -2047551189;
            hashCode = hashCode * -1521134295 + base.GetHashCode();
            hashCode = hashCode * -1521134295 + EqualityComparer<byte[]>.Default.GetHashCode(Bytes);
            hashCode = hashCode * -1521134295 + IsTransparent.GetHashCode();
            return hashCode;
        }
    }
}
