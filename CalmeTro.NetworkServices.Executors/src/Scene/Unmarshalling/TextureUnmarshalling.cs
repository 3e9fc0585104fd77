/*
 * Converts texture payloads into geometry images, choosing the image type by the payload's PNG
 * flag. Bytes and the transparency flag are assigned as given, without conversion.
 */
using CalmeTro.NetworkServices.Payloads.Planner;
using CalmeTro.ViewR.Data.Geometry;

namespace CalmeTro.NetworkServices.Executors.Scene.Unmarshalling
{
    public class TextureUnmarshalling : ITextureUnmarshalling
    {
        public Image Unmarshall(TexturePayload texturePayload)
        {
            // PNG data carries its own dimensions, so only bytes and transparency are kept; other
            // data becomes a RawImage, which also needs width, height and format to be read.
            return texturePayload.IsPng ? CreateImageByte(texturePayload) : CreateRawImage(texturePayload);
        }

        private static ImageByte CreateImageByte(TexturePayload texturePayload)
        {
            return new ImageByte
            {
                IsTransparent = texturePayload.IsTransparent,
                Bytes = texturePayload.Bytes
            };
        }

        private static Image CreateRawImage(TexturePayload texturePayload)
        {
            return new RawImage
            {
                IsTransparent = texturePayload.IsTransparent,
                Bytes = texturePayload.Bytes,
                Height = texturePayload.Height,
                Width = texturePayload.Width,
                ImageFormat = texturePayload.TextureFormat
            };
        }
    }
}
