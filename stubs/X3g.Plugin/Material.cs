// Stand-in for the pCon.planner SDK (X3g.Plugin) materials and images: the material manager, the
// material properties and texture images ViewR's pCon plug-in (021 MaterialExtensions,
// TextureExtensions, ViewManagerAdapter) reads, and the image's PNG encoding (8 bits per channel).
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;

namespace X3g.Plugin
{
    public class MaterialManager
    {
        private readonly Dictionary<string, Material> m_Materials = new Dictionary<string, Material>();

        public void Add(Material material)
        {
            m_Materials[material.Name] = material;
        }

        public Material GetMaterial2(string name)
        {
            Material material;
            return name != null && m_Materials.TryGetValue(name, out material) ? material : null;
        }
    }

    public enum TextureType
    {
        BaseColor,
        Normal,
        Metallic,
        Roughness
    }

    public class Material
    {
        public Material(string name)
        {
            Name = name;
        }

        public string Name { get; }

        public float Transparency { get; set; }

        public float Metallic { get; set; }

        public float Roughness { get; set; }

        public float Luminance { get; set; }

        public bool UseBaseColorFromEntity { get; set; }

        public System.Drawing.Color BaseColor { get; set; } = System.Drawing.Color.White;

        public System.Drawing.Color EmissiveColor { get; set; } = System.Drawing.Color.Black;

        public GeMatrix BaseTextureMatrix { get; set; } = GeMatrix.Identity;

        public GeMatrix NormalTextureMatrix { get; set; } = GeMatrix.Identity;

        public Dictionary<TextureType, Image> Textures { get; } = new Dictionary<TextureType, Image>();

        public Image GetTextureImage(TextureType textureType)
        {
            Image image;
            return Textures.TryGetValue(textureType, out image) ? image : null;
        }
    }

    public enum PixelFormat
    {
        RGB8,
        RGBA8,
        RGBA32F
    }

    public enum ImageFormat
    {
        Png
    }

    public class Image
    {
        private readonly byte[] m_Data;

        /// <summary>
        /// Rows from the top; RGBA32F holds four little-endian floats per pixel.
        /// </summary>
        public Image(PixelFormat format, int width, int height, byte[] data)
        {
            Format = format;
            Width = width;
            Height = height;
            m_Data = data;
        }

        public PixelFormat Format { get; }

        public int Width { get; }

        public int Height { get; }

        public byte[] GetData()
        {
            return m_Data;
        }

        public bool IsTransparent()
        {
            for (int i = 0; i < Width * Height; i++)
            {
                if (Format == PixelFormat.RGBA8 && m_Data[4 * i + 3] < 255)
                {
                    return true;
                }
                if (Format == PixelFormat.RGBA32F && BitConverter.ToSingle(m_Data, 16 * i + 12) < 1f)
                {
                    return true;
                }
            }
            return false;
        }

        public void ToStream(Stream stream, ImageFormat imageFormat)
        {
            int channels = Format == PixelFormat.RGB8 ? 3 : 4;
            var rows = new MemoryStream();
            for (int y = 0; y < Height; y++)
            {
                rows.WriteByte(0);
                for (int i = y * Width * channels; i < (y + 1) * Width * channels; i++)
                {
                    rows.WriteByte(Format == PixelFormat.RGBA32F
                        ? (byte)Math.Round(Math.Max(0f, Math.Min(1f, BitConverter.ToSingle(m_Data, 4 * i))) * 255)
                        : m_Data[i]);
                }
            }
            byte[] raw = rows.ToArray();

            var zlib = new MemoryStream();
            zlib.WriteByte(0x78);
            zlib.WriteByte(0x01);
            using (var deflate = new DeflateStream(zlib, CompressionMode.Compress, true))
            {
                deflate.Write(raw, 0, raw.Length);
            }
            uint a = 1, b = 0;
            foreach (byte value in raw)
            {
                a = (a + value) % 65521;
                b = (b + a) % 65521;
            }
            WriteUInt(zlib, (b << 16) | a);

            stream.Write(new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 }, 0, 8);
            var header = new MemoryStream();
            WriteUInt(header, (uint)Width);
            WriteUInt(header, (uint)Height);
            header.Write(new byte[] { 8, (byte)(channels == 3 ? 2 : 6), 0, 0, 0 }, 0, 5);
            WriteChunk(stream, "IHDR", header.ToArray());
            WriteChunk(stream, "IDAT", zlib.ToArray());
            WriteChunk(stream, "IEND", new byte[0]);
        }

        private static void WriteChunk(Stream stream, string type, byte[] data)
        {
            var chunk = new MemoryStream();
            chunk.Write(System.Text.Encoding.ASCII.GetBytes(type), 0, 4);
            chunk.Write(data, 0, data.Length);
            byte[] bytes = chunk.ToArray();
            uint crc = 0xFFFFFFFF;
            foreach (byte value in bytes)
            {
                crc ^= value;
                for (int k = 0; k < 8; k++)
                {
                    crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xEDB88320 : crc >> 1;
                }
            }
            WriteUInt(stream, (uint)data.Length);
            stream.Write(bytes, 0, bytes.Length);
            WriteUInt(stream, crc ^ 0xFFFFFFFF);
        }

        private static void WriteUInt(Stream stream, uint value)
        {
            stream.Write(new[] { (byte)(value >> 24), (byte)(value >> 16), (byte)(value >> 8), (byte)value }, 0, 4);
        }
    }
}
