/*
 * Turns a host image into a TexturePayload on a task started with Task.Factory.StartNew. Images in
 * RGB8, RGBA8 or RGBA32F format are re-encoded as PNG. Any other format sends the raw bytes from
 * GetData with IsPng false, and the format name is carried as a string in TextureFormat.
 */
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using CalmeTro.NetworkServices.Payloads.Planner;
using X3g.Plugin;
using PixelFormat = X3g.Plugin.PixelFormat;

namespace CalmeTro.pConInterface.Extensions
{
  internal static class TextureExtensions
  {
    private static readonly List<PixelFormat> TransferAsPngFormats = new List<PixelFormat>
    {
      PixelFormat.RGB8,
      PixelFormat.RGBA8,
      PixelFormat.RGBA32F
    };
    
    public static Task<TexturePayload> ToTexturePayloadAsync(this Image image, string textureId)
    {
      // A null image yields a null task rather than a task with a null result, so callers must
      // check before awaiting or reading Result.
      return image == null ? null : System.Threading.Tasks.Task.Factory.StartNew(() =>
      {
        var payload = new TexturePayload { ID = textureId };
        var isPng = TransferAsPngFormats.Contains(image.Format);
        payload.Bytes = isPng ? ExtractPng(image) : image.GetData();
        payload.IsPng = isPng;
        payload.IsTransparent = image.IsTransparent();
        payload.Height = image.Height;
        payload.Width = image.Width;
        payload.TextureFormat = image.Format.ToString();
        return payload;
      }); 
    }
    
    private static byte[] ExtractPng(Image input)
    {
      byte[] result;
      using (var memStream = new MemoryStream())
      {
        input.ToStream(memStream, ImageFormat.Png);
        result = memStream.ToArray();
      }

      return result;
    }
  }
}
