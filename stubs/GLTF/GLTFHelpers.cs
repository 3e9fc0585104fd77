// Stands in for the UnityGLTF serializer (namespace GLTF: AttributeAccessor, NumericArray,
// GLTFHelpers), which no registry serves: decodes accessor data from buffer streams, as stored in the
// file (no change of axes; the caller converts).
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using GLTF.Math;
using GLTF.Schema;

namespace GLTF
{
    /// <summary>
    /// An accessor to decode, the stream of its buffer, and where in that stream the buffer starts.
    /// </summary>
    public class AttributeAccessor
    {
        public AccessorId AccessorId;
        public Stream Stream;
        public long Offset;
        public NumericArray AccessorContent;
    }

    /// <summary>
    /// One decoded array seen as the type asked for: all members share one slot, as callers read
    /// AsFloats.Length as the element count of any output (e.g. a VEC3 animation output).
    /// </summary>
    [StructLayout(LayoutKind.Explicit)]
    public struct NumericArray
    {
        [FieldOffset(0)] public float[] AsFloats;
        [FieldOffset(0)] public uint[] AsTriangles;
        [FieldOffset(0)] public Vector2[] AsTexcoords;
        [FieldOffset(0)] public Vector2[] AsVec2s;
        [FieldOffset(0)] public Vector3[] AsVertices;
        [FieldOffset(0)] public Vector3[] AsNormals;
        [FieldOffset(0)] public Vector3[] AsVec3s;
        [FieldOffset(0)] public Vector4[] AsVec4s;
        [FieldOffset(0)] public Color[] AsColors;
    }

    public static class GLTFHelpers
    {
        /// <summary>
        /// Decodes each accessor by its key: POSITION, NORMAL, TEXCOORD_n, COLOR_n, INDICES;
        /// other attributes (tangents, joints, weights) are decoded as flat floats.
        /// </summary>
        public static void BuildMeshAttributes(ref Dictionary<string, AttributeAccessor> attributes)
        {
            foreach (var pair in attributes)
            {
                var attribute = pair.Value;
                var content = new NumericArray();
                if (pair.Key == SemanticProperties.INDICES)
                    content.AsTriangles = ReadIndices(attribute);
                else if (pair.Key == SemanticProperties.POSITION || pair.Key == SemanticProperties.NORMAL)
                    content.AsVertices = ToVec3s(ReadFloats(attribute, out _));
                else if (pair.Key.StartsWith("TEXCOORD_"))
                    content.AsTexcoords = ToVec2s(ReadFloats(attribute, out _));
                else if (pair.Key.StartsWith("COLOR_"))
                    content.AsColors = ToColors(ReadFloats(attribute, out var components), components);
                else
                    content.AsFloats = ReadFloats(attribute, out _);
                attribute.AccessorContent = content;
            }
        }

        /// <summary>
        /// Keys are "time" (inputs) and the channel paths of the outputs: translation and scale
        /// give VEC3s, rotation VEC4s, weights floats.
        /// </summary>
        public static void BuildAnimationSamplers(ref Dictionary<string, List<AttributeAccessor>> samplers)
        {
            foreach (var pair in samplers)
            {
                foreach (var attribute in pair.Value)
                {
                    var values = ReadFloats(attribute, out _);
                    var content = new NumericArray();
                    switch (pair.Key)
                    {
                        case "translation":
                        case "scale":
                            content.AsVec3s = ToVec3s(values);
                            break;
                        case "rotation":
                            content.AsVec4s = ToVec4s(values);
                            break;
                        default:
                            content.AsFloats = values;
                            break;
                    }
                    attribute.AccessorContent = content;
                }
            }
        }

        static uint[] ReadIndices(AttributeAccessor attribute)
        {
            var accessor = attribute.AccessorId.Value;
            var result = new uint[accessor.Count];
            ReadElements(attribute, (data, at, i) =>
            {
                switch (accessor.ComponentType)
                {
                    case GLTFComponentType.UnsignedByte: result[i] = data[at]; break;
                    case GLTFComponentType.UnsignedShort: result[i] = BitConverter.ToUInt16(data, at); break;
                    default: result[i] = BitConverter.ToUInt32(data, at); break;
                }
            }, out _);
            return result;
        }

        /// <summary>
        /// All components of all elements in order; integer components are scaled to 0..1 (-1..1)
        /// when the accessor is normalized.
        /// </summary>
        static float[] ReadFloats(AttributeAccessor attribute, out int components)
        {
            var accessor = attribute.AccessorId.Value;
            var result = new float[accessor.Count * ComponentCount(accessor.Type)];
            ReadElements(attribute, (data, at, i) =>
                result[i] = ReadComponent(data, at, accessor.ComponentType, accessor.Normalized), out components);
            return result;
        }

        static float ReadComponent(byte[] data, int at, GLTFComponentType type, bool normalized)
        {
            switch (type)
            {
                case GLTFComponentType.Float: return BitConverter.ToSingle(data, at);
                case GLTFComponentType.Byte: return normalized ? System.Math.Max((sbyte)data[at] / 127f, -1f) : (sbyte)data[at];
                case GLTFComponentType.UnsignedByte: return normalized ? data[at] / 255f : data[at];
                case GLTFComponentType.Short: return normalized ? System.Math.Max(BitConverter.ToInt16(data, at) / 32767f, -1f) : BitConverter.ToInt16(data, at);
                case GLTFComponentType.UnsignedShort: return normalized ? BitConverter.ToUInt16(data, at) / 65535f : BitConverter.ToUInt16(data, at);
                default: return BitConverter.ToUInt32(data, at);
            }
        }

        /// <summary>
        /// Reads the accessor's buffer view and calls read once per component with its byte
        /// position and running component index, honouring byteStride.
        /// </summary>
        static void ReadElements(AttributeAccessor attribute, Action<byte[], int, int> read, out int components)
        {
            var accessor = attribute.AccessorId.Value;
            var bufferView = accessor.BufferView.Value;
            components = ComponentCount(accessor.Type);
            int componentSize = ComponentSize(accessor.ComponentType);
            int stride = bufferView.ByteStride > 0 ? (int)bufferView.ByteStride : components * componentSize;

            var data = new byte[bufferView.ByteLength];
            attribute.Stream.Position = attribute.Offset + bufferView.ByteOffset;
            int done = 0;
            while (done < data.Length)
            {
                int n = attribute.Stream.Read(data, done, data.Length - done);
                if (n == 0)
                    throw new EndOfStreamException("glTF buffer is shorter than its buffer view.");
                done += n;
            }

            for (int element = 0; element < accessor.Count; element++)
                for (int c = 0; c < components; c++)
                    read(data, accessor.ByteOffset + element * stride + c * componentSize, element * components + c);
        }

        static int ComponentCount(string type)
        {
            switch (type)
            {
                case "SCALAR": return 1;
                case "VEC2": return 2;
                case "VEC3": return 3;
                case "VEC4": return 4;
                case "MAT2": return 4;
                case "MAT3": return 9;
                case "MAT4": return 16;
                default: throw new InvalidDataException("Unknown accessor type " + type);
            }
        }

        static int ComponentSize(GLTFComponentType type)
        {
            switch (type)
            {
                case GLTFComponentType.Byte:
                case GLTFComponentType.UnsignedByte: return 1;
                case GLTFComponentType.Short:
                case GLTFComponentType.UnsignedShort: return 2;
                default: return 4;
            }
        }

        static Vector2[] ToVec2s(float[] f)
        {
            var result = new Vector2[f.Length / 2];
            for (int i = 0; i < result.Length; i++)
                result[i] = new Vector2(f[2 * i], f[2 * i + 1]);
            return result;
        }

        static Vector3[] ToVec3s(float[] f)
        {
            var result = new Vector3[f.Length / 3];
            for (int i = 0; i < result.Length; i++)
                result[i] = new Vector3(f[3 * i], f[3 * i + 1], f[3 * i + 2]);
            return result;
        }

        static Vector4[] ToVec4s(float[] f)
        {
            var result = new Vector4[f.Length / 4];
            for (int i = 0; i < result.Length; i++)
                result[i] = new Vector4(f[4 * i], f[4 * i + 1], f[4 * i + 2], f[4 * i + 3]);
            return result;
        }

        /// <summary>
        /// VEC3 colours get alpha 1.
        /// </summary>
        static Color[] ToColors(float[] f, int components)
        {
            var result = new Color[f.Length / components];
            for (int i = 0; i < result.Length; i++)
                result[i] = new Color(f[components * i], f[components * i + 1], f[components * i + 2],
                    components == 4 ? f[components * i + 3] : 1f);
            return result;
        }
    }
}
