/*
 * Builds a mipmapped texture from uncompressed pixel bytes whose layout is named by the RawImage
 * format string. The data is first loaded into a temporary texture without mipmaps, then copied
 * into the final texture, and the temporary texture is destroyed.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using ImageConst = CalmeTro.ViewR.Data.Geometry.Image;
using RawImage = CalmeTro.ViewR.Data.Geometry.RawImage;

namespace CalmeTro.ViewR.Unity.AppearanceLibrary.ImageConverters
{
    public class RawImageConverter : IImageConverter
    {

        /// <summary>
        /// GRAY8 has no single-channel entry; it maps to RGB24, and its bytes are tripled before
        /// loading.
        /// </summary>
        public Dictionary<string, TextureFormat> FormatMapping = new Dictionary<string, TextureFormat>() {  {"RGB24",TextureFormat.RGB24 }, { "RGBA32",TextureFormat.RGBA32 }, {"GRAY8",TextureFormat.RGB24 } };

        public Texture2D Make(ImageConst image)
        {
            if (!(image is RawImage rawImage)) throw new Exception("Image is not a RawImage");
            TextureFormat format = ParseFormat(rawImage.ImageFormat);

            Texture2D _tex = new Texture2D(rawImage.Width, rawImage.Height, format, false);
            // The byte count must fit the format: a 4×4 RGB24 image needs 48 bytes, while a 4×4
            // GRAY8 image supplies 16 bytes, expanded to 48.
            _tex.LoadRawTextureData(rawImage.ImageFormat == "GRAY8" ? ExpandGray(rawImage.Bytes) : rawImage.Bytes);

            Texture2D tex = new Texture2D(rawImage.Width, rawImage.Height, format, true);
            Graphics.CopyTexture(_tex, 0, 0, tex, 0, 0);
            tex.Apply();

            GameObject.Destroy(_tex);

            return tex;
        }

        private static byte[] ExpandGray(byte[] gray)
        {
            byte[] rgb = new byte[gray.Length * 3];
            for (int i = 0; i < gray.Length; i++)
            {
                // Each grey byte fills R, G and B of one pixel, so [10, 200] becomes [10, 10, 10,
                // 200, 200, 200].
                rgb[i * 3] = gray[i];
                rgb[i * 3 + 1] = gray[i];
                rgb[i * 3 + 2] = gray[i];
            }
            return rgb;
        }

        private TextureFormat ParseFormat(string format)
        {
            Debug.Log("Texture format is : " + format);
            // The lookup is case-sensitive, so "rgb24" is unknown and falls back to RGBA32.
            if (FormatMapping.TryGetValue(format, out TextureFormat outFormat))
                return outFormat;

            Debug.Log("Unknown Texture Format " + format);
            return TextureFormat.RGBA32;

        }
    }
}
