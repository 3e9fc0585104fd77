/*
 * Maps the exact runtime type of a geometry Image to a converter that can decode it. A plain Image
 * is read from its file, ImageByte and GLTFImageByte are decoded from their bytes, and RawImage is
 * built from raw pixel data.
 */
using ImageConst = CalmeTro.ViewR.Data.Geometry.Image;
using ImageByte = CalmeTro.ViewR.Data.Geometry.ImageByte;
using RawImage = CalmeTro.ViewR.Data.Geometry.RawImage;
using System;
using CalmeTro.ViewR.IO.Import.GLTF;

namespace CalmeTro.ViewR.Unity.AppearanceLibrary.ImageConverters
{
    internal class ImageConverterFactory
    {
        public IImageConverter GetImageConverter(ImageConst image)
        {
            // Types are compared exactly, so a subclass of any of these types reaches the
            // NotSupportedException.
            if (image.GetType() == typeof(ImageConst))
                return new FileImageConverter();

            else if (image.GetType() == typeof(ImageByte))
                return new ByteImageConverter();

            else if (image.GetType() == typeof(GLTFImageByte))
                return new GLTFImageByteConverter();

            else if (image.GetType() == typeof(RawImage))
                return new RawImageConverter();
            else
                throw new NotSupportedException(string.Format("Image {0} not supported", image.GetType()));

        }
    }
}
