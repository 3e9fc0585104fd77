/*
 * Turns geometry Images into Unity textures and records whether each texture has transparency.
 * Results are cached in one static dictionary shared by every ImageConverter instance. Although
 * each material converter creates its own instance, an image converted once is not decoded again
 * until ClearCachedImages is called.
 */
using UnityEngine;
using Image = CalmeTro.ViewR.Data.Geometry.Image;
using CalmeTro.ViewR.Unity.AppearanceLibrary.ImageConverters;
using System.Collections.Generic;
using System.Linq;

namespace CalmeTro.ViewR.Unity.AppearanceLibrary
{
    /// <summary>
    /// Extract image convertion from materialconvert because of duplicate convertions
    /// </summary>
    public class ImageConverter
    {
        private static Dictionary<Image, TextureInfo> m_CachedImages;

        private ImageConverterFactory m_ImageConverterFactory;

        public static Texture2D[] CachedTextures
        {
            // Throws until some ImageConverter has been constructed, because the dictionary is
            // only created in the constructor.
            get => m_CachedImages.Select(t => t.Value.Texture).ToArray();
        }

        public ImageConverter()
        {
            if (m_CachedImages == null)
            {
                m_CachedImages = new Dictionary<Image, TextureInfo>();
            }

            m_ImageConverterFactory = new ImageConverterFactory();
        }

        public TextureInfo ConvertImage(Image image)
        {
            var converter = m_ImageConverterFactory.GetImageConverter(image);

            if (m_CachedImages.TryGetValue(image, out TextureInfo cachedImageResult))
                return cachedImageResult;

            TextureInfo result = default(TextureInfo);

            result.Texture = converter.Make(image);
            // An explicit IsTransparent on the image wins; the pixels are scanned only when that
            // value is null.
            result.IsTransparent = image.IsTransparent ?? HasTransparency(result.Texture);
            
            m_CachedImages.Add(image, result);

            return result;
        }

        public void ClearCachedImages()
        {
            // Removes the entries for all instances, but does not destroy the textures themselves.
            m_CachedImages.Clear();
        }

        public static bool HasTransparency(Texture2D tex)
        {
            foreach (Color color in tex.GetPixels())
            {
                // Example: a single pixel with alpha 0.97 makes the texture transparent, while
                // alpha 0.99 everywhere does not.
                if (color.a < 0.98f)
                    return true;
            }

            return false;
        }
    }

    public struct TextureInfo
    {
        public bool IsTransparent { get; set; }
        public Texture2D Texture { get; set; }
    }
}
