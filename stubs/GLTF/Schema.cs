// Stands in for the UnityGLTF serializer (namespace GLTF.Schema), which no registry serves: the
// glTF 2.0 objects 044 reads. Ids keep the root they belong to, so Value finds the object.
using System.Collections.Generic;
using GLTF.Math;

namespace GLTF.Schema
{
    /// <summary>
    /// Holds only nine collections. UnityGLTF's GLTFRoot also carries the asset, the scenes and
    /// default scene, cameras, skins and texture samplers, so code written against the real class
    /// can reach members this stub does not have.
    /// </summary>
    public class GLTFRoot
    {
        public List<Accessor> Accessors;
        public List<BufferView> BufferViews;
        public List<GLTFBuffer> Buffers;
        public List<Node> Nodes;
        public List<GLTFMesh> Meshes;
        public List<GLTFMaterial> Materials;
        public List<GLTFTexture> Textures;
        public List<GLTFImage> Images;
        public List<GLTFAnimation> Animations;
    }

    public abstract class GLTFId
    {
        public int Id;
        public GLTFRoot Root;
    }

    public abstract class GLTFId<T> : GLTFId
    {
        public abstract T Value { get; }
    }

    public class AccessorId : GLTFId<Accessor> { public override Accessor Value => Root.Accessors[Id]; }
    public class BufferViewId : GLTFId<BufferView> { public override BufferView Value => Root.BufferViews[Id]; }
    public class BufferId : GLTFId<GLTFBuffer> { public override GLTFBuffer Value => Root.Buffers[Id]; }
    public class NodeId : GLTFId<Node> { public override Node Value => Root.Nodes[Id]; }
    public class MeshId : GLTFId<GLTFMesh> { public override GLTFMesh Value => Root.Meshes[Id]; }
    public class MaterialId : GLTFId<GLTFMaterial> { public override GLTFMaterial Value => Root.Materials[Id]; }
    public class TextureId : GLTFId<GLTFTexture> { public override GLTFTexture Value => Root.Textures[Id]; }
    public class ImageId : GLTFId<GLTFImage> { public override GLTFImage Value => Root.Images[Id]; }

    /// <summary>
    /// A sampler index within one animation; Value is left to the animation.
    /// </summary>
    public class SamplerId : GLTFId<AnimationSampler> { public override AnimationSampler Value => null; }

    public class Node
    {
        public string Name;
        public MeshId Mesh;
        public List<NodeId> Children;
        /// <summary>
        /// True unless the node gives a matrix.
        /// </summary>
        public bool UseTRS = true;
        public Vector3 Translation;
        public Quaternion Rotation = new Quaternion(0, 0, 0, 1);
        public Vector3 Scale = new Vector3(1, 1, 1);
        public Matrix4x4 Matrix = Matrix4x4.Identity;
    }

    public class GLTFMesh
    {
        public string Name;
        public List<MeshPrimitive> Primitives;
    }

    public enum DrawMode
    {
        Points = 0, Lines = 1, LineLoop = 2, LineStrip = 3, Triangles = 4, TriangleStrip = 5, TriangleFan = 6
    }

    public class MeshPrimitive
    {
        public Dictionary<string, AccessorId> Attributes;
        public AccessorId Indices;
        public MaterialId Material;
        public DrawMode Mode = DrawMode.Triangles;
    }

    public static class SemanticProperties
    {
        public const string POSITION = "POSITION";
        public const string NORMAL = "NORMAL";
        /// <summary>
        /// Not a glTF attribute name: the key callers file the index accessor under.
        /// </summary>
        public const string INDICES = "INDICES";

        public static string TexCoord(int i) => "TEXCOORD_" + i;
        public static string Color(int i) => "COLOR_" + i;
    }

    public enum GLTFComponentType
    {
        Byte = 5120, UnsignedByte = 5121, Short = 5122, UnsignedShort = 5123, UnsignedInt = 5125, Float = 5126
    }

    /// <summary>
    /// Min, Max and sparse data are not kept here, unlike UnityGLTF's Accessor, which has them.
    /// </summary>
    public class Accessor
    {
        public BufferViewId BufferView;
        public int ByteOffset;
        public GLTFComponentType ComponentType;
        public bool Normalized;
        public int Count;
        /// <summary>
        /// SCALAR, VEC2, VEC3, VEC4, MAT2, MAT3 or MAT4.
        /// </summary>
        public string Type;
    }

    public class BufferView
    {
        public BufferId Buffer;
        public uint ByteOffset;
        public uint ByteLength;
        public uint ByteStride;
    }

    public class GLTFBuffer
    {
        /// <summary>
        /// Null for the binary chunk of a GLB file.
        /// </summary>
        public string Uri;
        public uint ByteLength;
    }

    public class GLTFImage
    {
        public string Uri;
        public string MimeType;
        public BufferViewId BufferView;
    }

    public class GLTFTexture
    {
        public ImageId Source;
    }

    public enum AlphaMode
    {
        OPAQUE, MASK, BLEND
    }

    public class GLTFMaterial
    {
        public string Name;
        public PbrMetallicRoughness PbrMetallicRoughness;
        /// <summary>
        /// The KHR_materials_common extension's JSON, when the file has it.
        /// </summary>
        public object CommonConstant;
        public NormalTextureInfo NormalTexture;
        public TextureInfo OcclusionTexture;
        public TextureInfo EmissiveTexture;
        public AlphaMode AlphaMode = AlphaMode.OPAQUE;
        public bool DoubleSided;
    }

    public class PbrMetallicRoughness
    {
        public Color BaseColorFactor = new Color(1, 1, 1, 1);
        public TextureInfo BaseColorTexture;
        public double MetallicFactor = 1;
        public double RoughnessFactor = 1;
        public TextureInfo MetallicRoughnessTexture;
    }

    public interface IExtension
    {
    }

    public class TextureInfo
    {
        public TextureId Index;
        public int TexCoord;
        public Dictionary<string, IExtension> Extensions;
    }

    public class NormalTextureInfo : TextureInfo
    {
        public double Scale = 1;
    }

    /// <summary>
    /// KHR_texture_transform.
    /// </summary>
    public class ExtTextureTransformExtension : IExtension
    {
        public Vector2 Offset;
        public double Rotation;
        public Vector2 Scale = new Vector2(1, 1);
    }

    public class GLTFAnimation
    {
        public string Name;
        public List<AnimationChannel> Channels;
        public List<AnimationSampler> Samplers;
    }

    public enum GLTFAnimationChannelPath
    {
        translation, rotation, scale, weights
    }

    public class AnimationChannelTarget
    {
        public NodeId Node;
        public GLTFAnimationChannelPath Path;
    }

    public class AnimationChannel
    {
        public SamplerId Sampler;
        public AnimationChannelTarget Target;
    }

    public enum InterpolationType
    {
        LINEAR, STEP, CATMULLROMSPLINE, CUBICSPLINE
    }

    public class AnimationSampler
    {
        public AccessorId Input;
        public AccessorId Output;
        public InterpolationType Interpolation = InterpolationType.LINEAR;
    }
}
