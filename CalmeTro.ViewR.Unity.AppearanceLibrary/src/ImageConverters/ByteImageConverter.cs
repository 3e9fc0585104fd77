/*
 * Decodes encoded image bytes into textures. ByteImageConverter takes the bytes from an ImageByte,
 * and FileImageConverter reads them from the image's file path.
 */
using System;
using System.IO;
using UnityEngine;
using ImageConst = CalmeTro.ViewR.Data.Geometry.Image;
using ImageByte = CalmeTro.ViewR.Data.Geometry.ImageByte;

namespace CalmeTro.ViewR.Unity.AppearanceLibrary.ImageConverters
{
    internal class ByteImageConverter : IImageConverter
    {
        public virtual Texture2D Make(ImageConst image)
        {
            if (image is ImageByte byteImage)
            {
                return ConvertBytesToTexture(byteImage.Bytes);
            }
            else
                throw new Exception("Failed to convert image to texture");
        }

        protected Texture2D ConvertBytesToTexture(byte[] bytes)
        {
            // The 2×2 size is only a placeholder; LoadImage resizes the texture to match the
            // decoded image.
            var texture = new Texture2D(2, 2);
            texture.LoadImage(bytes);
            return texture;
        }
    }

    internal class FileImageConverter : ByteImageConverter
    {
        public override Texture2D Make(ImageConst image)
        {
            // A missing file yields Unity's built-in white texture instead of an error.
            if (File.Exists(image.Path))
                return ConvertBytesToTexture(File.ReadAllBytes(image.Path));
            else
                return Texture2D.whiteTexture;
        }

    }
}
