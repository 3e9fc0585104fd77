/*
 * Decodes the bytes of a GLTFImageByte into a texture. When FlipAlpha is set on the image, it
 * inverts every pixel's alpha before returning the texture.
 */
using CalmeTro.ViewR.IO.Import.GLTF;
using System;
using UnityEngine;
using ImageConst = CalmeTro.ViewR.Data.Geometry.Image;

namespace CalmeTro.ViewR.Unity.AppearanceLibrary.ImageConverters
{
    internal class GLTFImageByteConverter : IImageConverter
    {
        public virtual Texture2D Make(ImageConst image)
        {
            if (image is GLTFImageByte gltfImage)
            {
                Texture2D output = ConvertBytesToTexture(gltfImage.Bytes);

                if (gltfImage.FlipAlpha)
                    output = FlipAlpha(output);

                return output;
            }
            else
                throw new Exception("Failed to convert image to texture");
        }

        private Texture2D ConvertBytesToTexture(byte[] bytes)
        {
            var texture = new Texture2D(2, 2);
            texture.LoadImage(bytes);
            return texture;
        }

        private Texture2D FlipAlpha(Texture2D tex)
        {
            var c = tex.GetPixels();

            for (int i = 0; i < c.Length; i++)
            {
                var color = c[i];
                // Inversion maps alpha 0.2 to 0.8 and alpha 1 to 0. It writes into the decoded
                // texture itself, not into a copy.
                c[i] = new Color(color.r, color.g, color.b, 1f - color.a);
            }

            tex.SetPixels(c);
            // Apply uploads the changed pixels so that rendering and later reads see the inverted
            // alpha.
            tex.Apply();

            return tex;
        }
    }
}
