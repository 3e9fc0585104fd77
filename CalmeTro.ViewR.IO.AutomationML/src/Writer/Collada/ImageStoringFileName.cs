/*
 * Pairs an image with the unique file name it is stored under, so the library and the texture
 * copier use identical names.
 */
using CalmeTro.ViewR.Data.Geometry;

namespace CalmeTro.ViewR.IO.AutomationML.Writer.Collada
{
    internal class ImageStoringFileName
    {
        public readonly string FileName;
        public readonly Image Image;

        public ImageStoringFileName(string fileName, Image image)
        {
            FileName = fileName;
            Image = image;
        }
    }
}
