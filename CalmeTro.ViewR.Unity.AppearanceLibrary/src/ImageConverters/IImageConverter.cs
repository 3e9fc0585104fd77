/*
 * Contract for decoding one geometry Image into a Texture2D; ImageConverterFactory picks the
 * implementation.
 */
using UnityEngine;

using ImageConst = CalmeTro.ViewR.Data.Geometry.Image;

namespace CalmeTro.ViewR.Unity.AppearanceLibrary.ImageConverters
{
    internal interface IImageConverter
    {
        Texture2D Make(ImageConst image);
    }
}
