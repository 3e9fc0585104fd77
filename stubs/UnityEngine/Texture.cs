// Stands in for Unity's textures (Texture, Texture2D, RenderTexture, Cubemap), Sprite, Font,
// ImageConversion (PNG/JPG read and written for real with StbImageSharp/StbImageWriteSharp),
// AnimationCurve and Keyframe.
using System;
using System.IO;
using System.Linq;
using UnityEngine.Rendering;

namespace UnityEngine
{
    /// <summary>
    /// Pixels live only in plain Color32 arrays, with no GPU copy. So Texture2D.Apply,
    /// Cubemap.Apply and RenderTexture.Release do nothing here, unlike Unity, where Apply uploads
    /// the pixels and Release frees the GPU memory. The mipChain flags, the depth and the render
    /// texture format are accepted and ignored, so no mipmaps exist.
    /// </summary>
    public class Texture : Object
    {
        public int width { get; protected set; }
        public int height { get; protected set; }
        public TextureWrapMode wrapMode { get; set; }
        public TextureDimension dimension { get; set; } = TextureDimension.Tex2D;
    }
    public enum TextureFormat { Alpha8 = 1, RGB24 = 3, RGBA32 = 4, ARGB32 = 5, BGRA32 = 14 }
    public enum RenderTextureFormat { ARGB32 = 0, Default = 7 }
    public enum TextureWrapMode { Repeat = 0, Clamp = 1 }
    public enum CubemapFace { PositiveX = 0, NegativeX = 1, PositiveY = 2, NegativeY = 3, PositiveZ = 4, NegativeZ = 5 }

    // Pixels are kept row by row from the bottom, as Unity does.
    public sealed class Texture2D : Texture
    {
        internal Color32[] m_Pixels;
        readonly TextureFormat m_Format;

        public Texture2D(int width, int height) : this(width, height, TextureFormat.RGBA32, true) { }
        public Texture2D(int width, int height, TextureFormat textureFormat, bool mipChain)
        {
            m_Format = textureFormat;
            Load(width, height, Enumerable.Repeat(new Color32(205, 205, 205, 255), width * height).ToArray());
        }
        internal void Load(int w, int h, Color32[] pixels) { width = w; height = h; m_Pixels = pixels; }

        static Texture2D s_White;
        public static Texture2D whiteTexture => s_White ?? (s_White = Solid(Color.white));
        static Texture2D Solid(Color c) { var t = new Texture2D(4, 4); t.SetPixels(Enumerable.Repeat(c, 16).ToArray()); return t; }

        public Color GetPixel(int x, int y)
        {
            if (width == 0 || height == 0) return Color.clear;
            x = wrapMode == TextureWrapMode.Clamp ? Mathf.Clamp(x, 0, width - 1) : ((x % width) + width) % width;
            y = wrapMode == TextureWrapMode.Clamp ? Mathf.Clamp(y, 0, height - 1) : ((y % height) + height) % height;
            return m_Pixels[y * width + x];
        }
        public Color[] GetPixels() => m_Pixels.Select(p => (Color)p).ToArray();
        public void SetPixels(Color[] colors) => SetPixels(0, 0, width, height, colors);
        public void SetPixels(int x, int y, int blockWidth, int blockHeight, Color[] colors)
        {
            for (int j = 0; j < blockHeight; j++) for (int i = 0; i < blockWidth; i++) m_Pixels[(y + j) * width + x + i] = colors[j * blockWidth + i];
        }
        public void Apply() { }

        public void LoadRawTextureData(byte[] data)
        {
            int bpp = m_Format == TextureFormat.Alpha8 ? 1 : m_Format == TextureFormat.RGB24 ? 3 : 4;
            if (data.Length < width * height * bpp) throw new UnityException("LoadRawTextureData: not enough data provided (will result in overread).");
            for (int i = 0; i < m_Pixels.Length; i++)
            {
                int o = i * bpp;
                switch (m_Format)
                {
                    case TextureFormat.Alpha8: m_Pixels[i] = new Color32(255, 255, 255, data[o]); break;
                    case TextureFormat.RGB24: m_Pixels[i] = new Color32(data[o], data[o + 1], data[o + 2], 255); break;
                    case TextureFormat.ARGB32: m_Pixels[i] = new Color32(data[o + 1], data[o + 2], data[o + 3], data[o]); break;
                    case TextureFormat.BGRA32: m_Pixels[i] = new Color32(data[o + 2], data[o + 1], data[o], data[o + 3]); break;
                    default: m_Pixels[i] = new Color32(data[o], data[o + 1], data[o + 2], data[o + 3]); break;
                }
            }
        }

        // Copies from RenderTexture.active: what a camera left there (nothing is drawn, so its clear colour).
        public void ReadPixels(Rect source, int destX, int destY)
        {
            var rt = RenderTexture.active;
            // With no active render texture this returns and leaves the pixels unchanged, unlike
            // Unity, which then reads from the screen.
            if (rt == null) return;
            for (int j = 0; j < (int)source.height; j++)
                for (int i = 0; i < (int)source.width; i++)
                {
                    int sx = (int)source.x + i, sy = (int)source.y + j, dx = destX + i, dy = destY + j;
                    if (sx >= 0 && sy >= 0 && sx < rt.width && sy < rt.height && dx < width && dy < height)
                        m_Pixels[dy * width + dx] = rt.m_Pixels[sy * rt.width + sx];
                }
        }
        internal override Object CloneAsset() { var t = (Texture2D)base.CloneAsset(); t.m_Pixels = (Color32[])m_Pixels.Clone(); return t; }
    }

    public class RenderTexture : Texture
    {
        internal readonly Color32[] m_Pixels;
        public static RenderTexture active { get; set; }
        public RenderTexture(int width, int height, int depth) : this(width, height, depth, RenderTextureFormat.Default) { }
        public RenderTexture(int width, int height, int depth, RenderTextureFormat format)
        {
            this.width = width; this.height = height;
            m_Pixels = Enumerable.Repeat(new Color32(0, 0, 0, 255), width * height).ToArray();
        }
        public void Release() { }
        /// <summary>
        /// Does nothing, so equirect keeps its pixels, unlike Unity, which renders this cubemap
        /// render texture into it.
        /// </summary>
        public void ConvertToEquirect(RenderTexture equirect, Camera.MonoOrStereoscopicEye eye) { }
    }

    public sealed class Cubemap : Texture
    {
        readonly Color[][] m_Faces = new Color[6][];
        public Cubemap(int width, TextureFormat textureFormat, bool mipChain)
        {
            this.width = this.height = width; dimension = TextureDimension.Cube;
            for (int i = 0; i < 6; i++) m_Faces[i] = new Color[width * width];
        }
        public void SetPixels(Color[] colors, CubemapFace face) => m_Faces[(int)face] = (Color[])colors.Clone();
        public void Apply() { }
    }

    public sealed class Sprite : Object { }
    public sealed class Font : Object { }

    public static class ImageConversion
    {
        // Image files run top to bottom, Unity's pixel rows bottom to top.
        public static bool LoadImage(this Texture2D tex, byte[] data)
        {
            if (data == null || data.Length == 0) return false;
            StbImageSharp.ImageResult img;
            try { img = StbImageSharp.ImageResult.FromMemory(data, StbImageSharp.ColorComponents.RedGreenBlueAlpha); }
            catch (Exception) { tex.Load(8, 8, Enumerable.Repeat(new Color32(255, 0, 255, 255), 64).ToArray()); return false; }
            var px = new Color32[img.Width * img.Height];
            for (int y = 0; y < img.Height; y++)
                for (int x = 0; x < img.Width; x++)
                {
                    int o = ((img.Height - 1 - y) * img.Width + x) * 4;
                    px[y * img.Width + x] = new Color32(img.Data[o], img.Data[o + 1], img.Data[o + 2], img.Data[o + 3]);
                }
            tex.Load(img.Width, img.Height, px);
            return true;
        }
        static byte[] Rgba(Texture2D tex)
        {
            int w = tex.width, h = tex.height;
            var data = new byte[w * h * 4];
            for (int y = 0; y < h; y++)
                for (int x = 0; x < w; x++)
                {
                    var p = tex.m_Pixels[y * w + x]; int o = ((h - 1 - y) * w + x) * 4;
                    data[o] = p.r; data[o + 1] = p.g; data[o + 2] = p.b; data[o + 3] = p.a;
                }
            return data;
        }
        public static byte[] EncodeToPNG(this Texture2D tex)
        {
            using (var ms = new MemoryStream())
            {
                new StbImageWriteSharp.ImageWriter().WritePng(Rgba(tex), tex.width, tex.height, StbImageWriteSharp.ColorComponents.RedGreenBlueAlpha, ms);
                return ms.ToArray();
            }
        }
        public static byte[] EncodeToJPG(this Texture2D tex)
        {
            using (var ms = new MemoryStream())
            {
                new StbImageWriteSharp.ImageWriter().WriteJpg(Rgba(tex), tex.width, tex.height, StbImageWriteSharp.ColorComponents.RedGreenBlueAlpha, ms, 75);
                return ms.ToArray();
            }
        }
    }

    public struct Keyframe
    {
        public float time, value, inTangent, outTangent;
        public Keyframe(float time, float value) : this(time, value, 0f, 0f) { }
        public Keyframe(float time, float value, float inTangent, float outTangent) { this.time = time; this.value = value; this.inTangent = inTangent; this.outTangent = outTangent; }
    }

    // Hermite curve through its keys (the host builds the curves a scene would hold).
    [Serializable]
    public class AnimationCurve
    {
        Keyframe[] m_Keys;
        public AnimationCurve(params Keyframe[] keys) { m_Keys = (keys ?? new Keyframe[0]).OrderBy(k => k.time).ToArray(); }
        public float Evaluate(float t)
        {
            if (m_Keys.Length == 0) return 0f;
            if (t <= m_Keys[0].time) return m_Keys[0].value;
            var last = m_Keys[m_Keys.Length - 1];
            if (t >= last.time) return last.value;
            int i = 0;
            while (t > m_Keys[i + 1].time) i++;
            Keyframe a = m_Keys[i], b = m_Keys[i + 1];
            float dt = b.time - a.time, s = (t - a.time) / dt, s2 = s * s, s3 = s2 * s;
            return (2 * s3 - 3 * s2 + 1) * a.value + (s3 - 2 * s2 + s) * dt * a.outTangent + (-2 * s3 + 3 * s2) * b.value + (s3 - s2) * dt * b.inTangent;
        }
        public static AnimationCurve Constant(float timeStart, float timeEnd, float value) => new AnimationCurve(new Keyframe(timeStart, value), new Keyframe(timeEnd, value));
    }

    public class UnityException : Exception { public UnityException(string message) : base(message) { } }
}
