/*
 * Converts a System.Drawing.Color into a ColorPayload with each channel scaled from 0–255 to 0–1,
 * for example R 255 to 1.0; alpha is dropped.
 */
using CalmeTro.NetworkServices.Payloads.Data;

namespace CalmeTro.pConInterface.Extensions
{
  internal static class ColorExtensions
  {
    public static ColorPayload ToColorPayload(this System.Drawing.Color color)
    {
      return new ColorPayload
      {
        Red = color.R / 255f,
        Green = color.G / 255f,
        Blue = color.B / 255f
      };
    }
  }
}
