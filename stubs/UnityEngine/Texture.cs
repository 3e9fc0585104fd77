// Stands in for Unity's textures (Texture, Texture2D, RenderTexture, Cubemap), Sprite, Font,
// ImageConversion (PNG/JPG read and written for real with StbImageSharp/StbImageWriteSharp),
// AnimationCurve, Keyframe and Gradient.
using System;
using System.IO;
using System.Linq;
using UnityEngine.Rendering;

namespace UnityEngine
{
    public class Texture : Object
    {
        public virtual int width { get; set; }
        public virtual int height { get; set; }
        public TextureWrapMode wrapMode { get; set; }
        public FilterMode filterMode { get; set; } = FilterMode.Bilinear;
        public int anisoLevel { get; set; } = 1;
        public float mipMapBias { get; set; }
        public virtual TextureDimension dimension { get; set; } = TextureDimension.Tex2D;
        public int mipmapCount { get; protected set; } = 1;
        public bool isReadable => true;
    }

    public sealed class Texture2D : Texture
    {
        internal Color32[] m_Pixels;
        public TextureFormat format { get; private set; }

        public Texture2D(int width, int height) : this(width, height, TextureFormat.RGBA32, true) { }
        public Texture2D(int width, int height, TextureFormat textureFormat, bool mipChain) : this(width, height, textureFormat, mipChain, false) { }
        public Texture2D(int width, int height, TextureFormat textureFormat, bool mipChain, bool linear)
        {
            format = textureFormat;
            Init(width, height);
            var grey = new Color32(205, 205, 205, 255);
            for (int i = 0; i < m_Pixels.Length; i++) m_Pixels[i] = grey;
        }
        void Init(int w, int h) { base.width = Math.Max(0, w); base.height = Math.Max(0, h); m_Pixels = new Color32[base.width * base.height]; }
        public override int width { get => base.width; set => throw new NotSupportedException("Texture2D.width is read only"); }
        public override int height { get => base.height; set => throw new NotSupportedException("Texture2D.height is read only"); }

        static Texture2D s_White, s_Black;
        public static Texture2D whiteTexture => s_White ?? (s_White = Solid(Color.white));
        public static Texture2D blackTexture => s_Black ?? (s_Black = Solid(Color.black));
        static Texture2D Solid(Color c) { var t = new Texture2D(4, 4); t.SetPixels(Enumerable.Repeat(c, 16).ToArray()); return t; }

        public bool Resize(int w, int h) { Init(w, h); return true; }
        public bool Resize(int w, int h, TextureFormat f, bool mip) { format = f; Init(w, h); return true; }
        internal void Load(int w, int h, Color32[] pixels) { base.width = w; base.height = h; m_Pixels = pixels; }

        public Color GetPixel(int x, int y)
        {
            if (width == 0 || height == 0) return Color.clear;
            x = wrapMode == TextureWrapMode.Clamp ? Mathf.Clamp(x, 0, width - 1) : ((x % width) + width) % width;
            y = wrapMode == TextureWrapMode.Clamp ? Mathf.Clamp(y, 0, height - 1) : ((y % height) + height) % height;
            return m_Pixels[y * width + x];
        }
        public Color GetPixelBilinear(float u, float v)
        {
            float x = u * width - 0.5f, y = v * height - 0.5f;
            int x0 = Mathf.FloorToInt(x), y0 = Mathf.FloorToInt(y);
            float fx = x - x0, fy = y - y0;
            return Color.Lerp(Color.Lerp(GetPixel(x0, y0), GetPixel(x0 + 1, y0), fx), Color.Lerp(GetPixel(x0, y0 + 1), GetPixel(x0 + 1, y0 + 1), fx), fy);
        }
        public void SetPixel(int x, int y, Color c) { if (x >= 0 && y >= 0 && x < width && y < height) m_Pixels[y * width + x] = c; }
        public Color[] GetPixels() => m_Pixels.Select(p => (Color)p).ToArray();
        public Color[] GetPixels(int miplevel) => GetPixels();
        public Color[] GetPixels(int x, int y, int blockWidth, int blockHeight)
        {
            var r = new Color[blockWidth * blockHeight];
            for (int j = 0; j < blockHeight; j++) for (int i = 0; i < blockWidth; i++) r[j * blockWidth + i] = m_Pixels[(y + j) * width + x + i];
            return r;
        }
        public Color32[] GetPixels32() => (Color32[])m_Pixels.Clone();
        public Color32[] GetPixels32(int miplevel) => GetPixels32();
        public void SetPixels(Color[] colors) => SetPixels(0, 0, width, height, colors);
        public void SetPixels(Color[] colors, int miplevel) => SetPixels(colors);
        public void SetPixels(int x, int y, int blockWidth, int blockHeight, Color[] colors)
        {
            for (int j = 0; j < blockHeight; j++) for (int i = 0; i < blockWidth; i++) m_Pixels[(y + j) * width + x + i] = colors[j * blockWidth + i];
        }
        public void SetPixels(int x, int y, int blockWidth, int blockHeight, Color[] colors, int miplevel) => SetPixels(x, y, blockWidth, blockHeight, colors);
        public void SetPixels32(Color32[] colors) { if (colors.Length != m_Pixels.Length) throw new ArgumentException("Array size must be at least width*height"); m_Pixels = (Color32[])colors.Clone(); }
        public void SetPixels32(Color32[] colors, int miplevel) => SetPixels32(colors);
        public void Apply() { }
        public void Apply(bool updateMipmaps) { }
        public void Apply(bool updateMipmaps, bool makeNoLongerReadable) { }
        public void Compress(bool highQuality) { }

        public void LoadRawTextureData(byte[] data)
        {
            int bpp = BytesPerPixel(format);
            if (data.Length < width * height * bpp) throw new UnityException("LoadRawTextureData: not enough data provided (will result in overread).");
            for (int i = 0; i < m_Pixels.Length; i++)
            {
                int o = i * bpp;
                switch (format)
                {
                    case TextureFormat.Alpha8: m_Pixels[i] = new Color32(255, 255, 255, data[o]); break;
                    case TextureFormat.RGB24: m_Pixels[i] = new Color32(data[o], data[o + 1], data[o + 2], 255); break;
                    case TextureFormat.ARGB32: m_Pixels[i] = new Color32(data[o + 1], data[o + 2], data[o + 3], data[o]); break;
                    case TextureFormat.BGRA32: m_Pixels[i] = new Color32(data[o + 2], data[o + 1], data[o], data[o + 3]); break;
                    default: m_Pixels[i] = new Color32(data[o], data[o + 1], data[o + 2], data[o + 3]); break;
                }
            }
        }
        public byte[] GetRawTextureData()
        {
            int bpp = BytesPerPixel(format);
            var data = new byte[m_Pixels.Length * bpp];
            for (int i = 0; i < m_Pixels.Length; i++)
            {
                var p = m_Pixels[i]; int o = i * bpp;
                switch (format)
                {
                    case TextureFormat.Alpha8: data[o] = p.a; break;
                    case TextureFormat.RGB24: data[o] = p.r; data[o + 1] = p.g; data[o + 2] = p.b; break;
                    case TextureFormat.ARGB32: data[o] = p.a; data[o + 1] = p.r; data[o + 2] = p.g; data[o + 3] = p.b; break;
                    case TextureFormat.BGRA32: data[o] = p.b; data[o + 1] = p.g; data[o + 2] = p.r; data[o + 3] = p.a; break;
                    default: data[o] = p.r; data[o + 1] = p.g; data[o + 2] = p.b; data[o + 3] = p.a; break;
                }
            }
            return data;
        }
        static int BytesPerPixel(TextureFormat f) => f == TextureFormat.Alpha8 ? 1 : f == TextureFormat.RGB24 ? 3 : 4;

        // Copies from RenderTexture.active (what a camera "rendered" there).
        public void ReadPixels(Rect source, int destX, int destY) => ReadPixels(source, destX, destY, false);
        public void ReadPixels(Rect source, int destX, int destY, bool recalculateMipMaps)
        {
            var rt = RenderTexture.active;
            int sw = rt != null ? rt.width : Screen.width, sh = rt != null ? rt.height : Screen.height;
            for (int j = 0; j < (int)source.height; j++)
                for (int i = 0; i < (int)source.width; i++)
                {
                    int sx = (int)source.x + i, sy = (int)source.y + j, dx = destX + i, dy = destY + j;
                    if (sx < 0 || sy < 0 || sx >= sw || sy >= sh || dx >= width || dy >= height) continue;
                    m_Pixels[dy * width + dx] = rt != null ? rt.m_Pixels[sy * sw + sx] : new Color32(0, 0, 0, 255);
                }
        }
        internal override Object CloneAsset() { var t = (Texture2D)base.CloneAsset(); t.m_Pixels = (Color32[])m_Pixels.Clone(); return t; }
    }

    public class RenderTexture : Texture
    {
        internal Color32[] m_Pixels;
        public static RenderTexture active { get; set; }
        public RenderTexture(int width, int height, int depth) : this(width, height, depth, RenderTextureFormat.Default) { }
        public RenderTexture(int width, int height, int depth, RenderTextureFormat format)
        {
            base.width = width; base.height = height; this.depth = depth; this.format = format;
            m_Pixels = Enumerable.Repeat(new Color32(0, 0, 0, 255), width * height).ToArray();
        }
        public RenderTexture(int width, int height, int depth, RenderTextureFormat format, RenderTextureReadWrite readWrite) : this(width, height, depth, format) { }
        public int depth { get; set; }
        public RenderTextureFormat format { get; set; }
        public int antiAliasing { get; set; } = 1;
        public bool useMipMap { get; set; }
        public bool autoGenerateMips { get; set; } = true;
        public bool enableRandomWrite { get; set; }
        bool m_Created;
        public bool Create() { m_Created = true; return true; }
        public void Release() => m_Created = false;
        public bool IsCreated() => m_Created;
        public void DiscardContents() { }
        public static RenderTexture GetTemporary(int width, int height, int depth = 0, RenderTextureFormat format = RenderTextureFormat.Default) => new RenderTexture(width, height, depth, format);
        public static void ReleaseTemporary(RenderTexture temp) { }
        // A cube target holds nothing drawn, so the equirectangular result keeps what the target had.
        public void ConvertToEquirect(RenderTexture equirect, Camera.MonoOrStereoscopicEye eye = Camera.MonoOrStereoscopicEye.Mono) { }
    }

    public sealed class Cubemap : Texture
    {
        readonly Color[][] m_Faces = new Color[6][];
        public TextureFormat format { get; }
        public Cubemap(int width, TextureFormat textureFormat, bool mipChain)
        {
            base.width = width; base.height = width; format = textureFormat; dimension = TextureDimension.Cube;
            for (int i = 0; i < 6; i++) m_Faces[i] = new Color[width * width];
        }
        public void SetPixels(Color[] colors, CubemapFace face) => m_Faces[(int)face] = (Color[])colors.Clone();
        public void SetPixels(Color[] colors, CubemapFace face, int miplevel) => SetPixels(colors, face);
        public Color[] GetPixels(CubemapFace face) => (Color[])m_Faces[(int)face].Clone();
        public void SetPixel(CubemapFace face, int x, int y, Color c) => m_Faces[(int)face][y * width + x] = c;
        public Color GetPixel(CubemapFace face, int x, int y) => m_Faces[(int)face][y * width + x];
        public void Apply() { }
        public void Apply(bool updateMipmaps) { }
        public void Apply(bool updateMipmaps, bool makeNoLongerReadable) { }
    }

    public sealed class Sprite : Object
    {
        public Texture2D texture { get; private set; }
        public Rect rect { get; private set; }
        public Rect textureRect => rect;
        public Vector2 pivot { get; private set; }
        public float pixelsPerUnit { get; private set; } = 100f;
        public Bounds bounds => new Bounds(Vector3.zero, new Vector3(rect.width / pixelsPerUnit, rect.height / pixelsPerUnit, 0f));
        public Vector4 border { get; private set; }
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot) => Create(texture, rect, pivot, 100f);
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot, float pixelsPerUnit)
            => new Sprite { texture = texture, rect = rect, pivot = pivot, pixelsPerUnit = pixelsPerUnit, name = texture?.name ?? "" };
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot, float pixelsPerUnit, uint extrude, SpriteMeshType meshType, Vector4 border)
        {
            var s = Create(texture, rect, pivot, pixelsPerUnit); s.border = border; return s;
        }
    }

    public sealed class Font : Object
    {
        public Font() { }
        public Font(string name) { this.name = name; }
        public int fontSize { get; set; } = 14;
        public static Font CreateDynamicFontFromOSFont(string fontname, int size) => new Font(fontname) { fontSize = size };
        public static string[] GetOSInstalledFontNames() => new string[0];
    }
    public enum FontStyle { Normal = 0, Bold = 1, Italic = 2, BoldAndItalic = 3 }

    public static class ImageConversion
    {
        // Image files run top to bottom, Unity's pixel rows bottom to top.
        public static bool LoadImage(this Texture2D tex, byte[] data) => LoadImage(tex, data, false);
        public static bool LoadImage(this Texture2D tex, byte[] data, bool markNonReadable)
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
        public static byte[] EncodeToJPG(this Texture2D tex) => EncodeToJPG(tex, 75);
        public static byte[] EncodeToJPG(this Texture2D tex, int quality)
        {
            using (var ms = new MemoryStream())
            {
                new StbImageWriteSharp.ImageWriter().WriteJpg(Rgba(tex), tex.width, tex.height, StbImageWriteSharp.ColorComponents.RedGreenBlueAlpha, ms, quality);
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

    public enum WrapMode { Once = 1, Loop = 2, PingPong = 4, Default = 0, ClampForever = 8, Clamp = 1 }

    [Serializable]
    public class AnimationCurve
    {
        Keyframe[] m_Keys;
        public AnimationCurve(params Keyframe[] keys) { m_Keys = (keys ?? new Keyframe[0]).OrderBy(k => k.time).ToArray(); }
        public AnimationCurve() : this(new Keyframe[0]) { }
        public Keyframe[] keys { get => (Keyframe[])m_Keys.Clone(); set => m_Keys = value.OrderBy(k => k.time).ToArray(); }
        public int length => m_Keys.Length;
        public Keyframe this[int index] => m_Keys[index];
        public WrapMode preWrapMode { get; set; }
        public WrapMode postWrapMode { get; set; }
        public int AddKey(float time, float value) => AddKey(new Keyframe(time, value));
        public int AddKey(Keyframe key) { m_Keys = m_Keys.Concat(new[] { key }).OrderBy(k => k.time).ToArray(); return Array.IndexOf(m_Keys, key); }
        public void RemoveKey(int index) => m_Keys = m_Keys.Where((k, i) => i != index).ToArray();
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
        public static AnimationCurve Linear(float timeStart, float valueStart, float timeEnd, float valueEnd)
        {
            float tan = (valueEnd - valueStart) / (timeEnd - timeStart);
            return new AnimationCurve(new Keyframe(timeStart, valueStart, 0f, tan), new Keyframe(timeEnd, valueEnd, tan, 0f));
        }
        public static AnimationCurve EaseInOut(float timeStart, float valueStart, float timeEnd, float valueEnd)
            => new AnimationCurve(new Keyframe(timeStart, valueStart), new Keyframe(timeEnd, valueEnd));
    }

    public struct GradientColorKey { public Color color; public float time; public GradientColorKey(Color col, float time) { color = col; this.time = time; } }
    public struct GradientAlphaKey { public float alpha, time; public GradientAlphaKey(float alpha, float time) { this.alpha = alpha; this.time = time; } }
    [Serializable]
    public class Gradient
    {
        public GradientColorKey[] colorKeys { get; set; } = { new GradientColorKey(Color.white, 0f), new GradientColorKey(Color.white, 1f) };
        public GradientAlphaKey[] alphaKeys { get; set; } = { new GradientAlphaKey(1f, 0f), new GradientAlphaKey(1f, 1f) };
        public void SetKeys(GradientColorKey[] c, GradientAlphaKey[] a) { colorKeys = c; alphaKeys = a; }
        public Color Evaluate(float t)
        {
            Color c = Pick(colorKeys.Select(k => (k.time, (Vector4)k.color)).ToArray(), t);
            c.a = Pick(alphaKeys.Select(k => (k.time, new Vector4(k.alpha, 0, 0, 0))).ToArray(), t).x;
            return c;
        }
        static Vector4 Pick((float time, Vector4 v)[] keys, float t)
        {
            if (keys.Length == 0) return Vector4.one;
            keys = keys.OrderBy(k => k.time).ToArray();
            if (t <= keys[0].time) return keys[0].v;
            for (int i = 0; i + 1 < keys.Length; i++)
                if (t <= keys[i + 1].time) return Vector4.Lerp(keys[i].v, keys[i + 1].v, (t - keys[i].time) / (keys[i + 1].time - keys[i].time));
            return keys[keys.Length - 1].v;
        }
    }

    public class UnityException : Exception
    {
        public UnityException() { }
        public UnityException(string message) : base(message) { }
        public UnityException(string message, Exception inner) : base(message, inner) { }
    }
    public class MissingReferenceException : Exception { public MissingReferenceException(string message) : base(message) { } }
    public class MissingComponentException : Exception { public MissingComponentException(string message) : base(message) { } }
}
