using System;
using System.IO;
using CalmeTro.Logger;
using CalmeTro.ViewR.IO.Utils;
using UnityEngine;
using StreamReader = CalmeTro.ViewR.IO.Utils.StreamReader;

namespace CalmeTro.ViewR.Collaboration.Unity.AvatarLoader
{
    /// <summary>
    /// Usage: Instantiate the class and call <see cref="Load"/>.
    /// <para>Converter from binary array and UnityTexture</para>
    /// <para>Goal: Turn an array of bytes into a Unity-Texture2D.</para>
    /// </summary>
    public class TextureLoader : ITextureLoader
    {
        /// <summary>
        ///     Read a Texture from Ms and return a fresh Unity-Texture.
        /// </summary>
        /// <param name="textureStream">An image in a stream like jpeg or png.</param>
        /// <param name="texture2D">A Unity Texture object.</param>
        /// <returns>True if the operation succeeded.</returns>
        public bool Load(Stream textureStream, out Texture2D texture2D)
        {
            // An out parameter must be assigned before any return, so the failure path hands back
            // null.
            texture2D = null;
            try
            {
                var imageJpeg = StreamReader.ReadAllBytes(textureStream);
                // The 0x0 size is only a placeholder; LoadImage resizes the texture to the decoded
                // image.
                var image = new Texture2D(0, 0);
                // Unity's LoadImage decodes PNG or JPG data, not only JPEG.
                image.LoadImage(imageJpeg);

                texture2D = image;
                return true;
            }
            catch (Exception e)
            {
                // Any read or decode exception is logged and becomes false, so none reaches the
                // caller.
                SmartLog.Error("Could not load Texture: " + e);
                return false;
            }
        }
    }
}
