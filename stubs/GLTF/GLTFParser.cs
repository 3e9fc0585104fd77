// Stands in for the UnityGLTF serializer (namespace GLTF, GLTFParser), which no registry serves:
// reads glTF 2.0 JSON, plain or inside a GLB container, into GLTF.Schema objects with Newtonsoft.Json.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using GLTF.Math;
using GLTF.Schema;
using Newtonsoft.Json.Linq;

namespace GLTF
{
    public static class GLTFParser
    {
        const uint GLBMagic = 0x46546C67;   // "glTF"
        const uint JsonChunk = 0x4E4F534A;  // "JSON"

        /// <summary>
        /// Reads from the stream's current position; a GLB file is recognised by its magic number.
        /// </summary>
        public static void ParseJson(Stream stream, out GLTFRoot gltfRoot)
        {
            var reader = new BinaryReader(stream);
            long start = stream.Position;
            string json;
            if (stream.Length - start >= 12 && reader.ReadUInt32() == GLBMagic)
            {
                reader.ReadUInt32();    // version
                reader.ReadUInt32();    // total length
                uint length = reader.ReadUInt32();
                if (reader.ReadUInt32() != JsonChunk)
                    throw new InvalidDataException("GLB file does not start with a JSON chunk.");
                json = Encoding.UTF8.GetString(reader.ReadBytes((int)length));
            }
            else
            {
                stream.Position = start;
                json = new StreamReader(stream, Encoding.UTF8).ReadToEnd();
            }

            gltfRoot = ParseRoot(JObject.Parse(json));
        }

        /// <summary>
        /// Leaves the stream at the first byte of the binary chunk that holds buffer binaryChunkIndex
        /// of the GLB file starting at startPosition.
        /// </summary>
        public static void SeekToBinaryChunk(Stream stream, int binaryChunkIndex, long startPosition)
        {
            var reader = new BinaryReader(stream);
            stream.Position = startPosition;
            if (reader.ReadUInt32() != GLBMagic)
                throw new InvalidDataException("Not a GLB file: a buffer without uri needs a binary chunk.");
            stream.Position = startPosition + 12;
            // Skip the JSON chunk and the binary chunks before the wanted one.
            for (int i = 0; i <= binaryChunkIndex; i++)
            {
                uint length = reader.ReadUInt32();
                reader.ReadUInt32();
                stream.Position += length;
            }
            reader.ReadUInt32();
            reader.ReadUInt32();
        }

        /// <summary>
        /// Only the collections that GLTFRoot holds are read. UnityGLTF's parser also reads the
        /// asset, scenes, cameras, skins and texture samplers, plus properties such as accessor min
        /// and max, sparse data, emissive factor, alpha cutoff and morph targets, all of which are
        /// skipped here.
        /// </summary>
        static GLTFRoot ParseRoot(JObject json)
        {
            var root = new GLTFRoot();
            root.Buffers = List(json["buffers"], b => new GLTFBuffer { Uri = (string)b["uri"], ByteLength = (uint?)b["byteLength"] ?? 0 });
            root.BufferViews = List(json["bufferViews"], v => new BufferView
            {
                Buffer = Id<BufferId>(root, v["buffer"]),
                ByteOffset = (uint?)v["byteOffset"] ?? 0,
                ByteLength = (uint?)v["byteLength"] ?? 0,
                ByteStride = (uint?)v["byteStride"] ?? 0
            });
            root.Accessors = List(json["accessors"], a => new Accessor
            {
                BufferView = Id<BufferViewId>(root, a["bufferView"]),
                ByteOffset = (int?)a["byteOffset"] ?? 0,
                ComponentType = (GLTFComponentType)(int)a["componentType"],
                Normalized = (bool?)a["normalized"] ?? false,
                Count = (int)a["count"],
                Type = (string)a["type"]
            });
            root.Images = List(json["images"], i => new GLTFImage
            {
                Uri = (string)i["uri"], MimeType = (string)i["mimeType"], BufferView = Id<BufferViewId>(root, i["bufferView"])
            });
            root.Textures = List(json["textures"], t => new GLTFTexture { Source = Id<ImageId>(root, t["source"]) });
            root.Materials = List(json["materials"], m => ParseMaterial(root, m));
            root.Meshes = List(json["meshes"], m => new GLTFMesh
            {
                Name = (string)m["name"],
                Primitives = List(m["primitives"], p => new MeshPrimitive
                {
                    Attributes = ((JObject)p["attributes"]).Properties().ToDictionary(a => a.Name, a => Id<AccessorId>(root, a.Value)),
                    Indices = Id<AccessorId>(root, p["indices"]),
                    Material = Id<MaterialId>(root, p["material"]),
                    Mode = (DrawMode)((int?)p["mode"] ?? 4)
                })
            });
            root.Nodes = List(json["nodes"], n => ParseNode(root, n));
            root.Animations = List(json["animations"], a => new GLTFAnimation
            {
                Name = (string)a["name"],
                Channels = List(a["channels"], c => new AnimationChannel
                {
                    Sampler = Id<SamplerId>(root, c["sampler"]),
                    Target = new AnimationChannelTarget
                    {
                        Node = Id<NodeId>(root, c["target"]["node"]),
                        Path = (GLTFAnimationChannelPath)Enum.Parse(typeof(GLTFAnimationChannelPath), (string)c["target"]["path"])
                    }
                }),
                Samplers = List(a["samplers"], s => new AnimationSampler
                {
                    Input = Id<AccessorId>(root, s["input"]),
                    Output = Id<AccessorId>(root, s["output"]),
                    Interpolation = s["interpolation"] == null ? InterpolationType.LINEAR
                        : (InterpolationType)Enum.Parse(typeof(InterpolationType), (string)s["interpolation"])
                })
            });
            return root;
        }

        static Node ParseNode(GLTFRoot root, JToken n)
        {
            var node = new Node
            {
                Name = (string)n["name"],
                Mesh = Id<MeshId>(root, n["mesh"]),
                Children = n["children"] == null ? null : List(n["children"], c => Id<NodeId>(root, c))
            };
            if (n["matrix"] != null)
            {
                node.UseTRS = false;
                node.Matrix = Matrix4x4.FromColumnMajor(Floats(n["matrix"]));
            }
            if (n["translation"] is JArray t)
                node.Translation = new Vector3((float)t[0], (float)t[1], (float)t[2]);
            if (n["rotation"] is JArray r)
                node.Rotation = new Quaternion((float)r[0], (float)r[1], (float)r[2], (float)r[3]);
            if (n["scale"] is JArray s)
                node.Scale = new Vector3((float)s[0], (float)s[1], (float)s[2]);
            return node;
        }

        static GLTFMaterial ParseMaterial(GLTFRoot root, JToken m)
        {
            var material = new GLTFMaterial
            {
                Name = (string)m["name"],
                NormalTexture = ParseTextureInfo(root, m["normalTexture"], new NormalTextureInfo()),
                OcclusionTexture = ParseTextureInfo(root, m["occlusionTexture"], new TextureInfo()),
                EmissiveTexture = ParseTextureInfo(root, m["emissiveTexture"], new TextureInfo()),
                CommonConstant = m["extensions"]?["KHR_materials_common"],
                DoubleSided = (bool?)m["doubleSided"] ?? false,
                AlphaMode = m["alphaMode"] == null ? AlphaMode.OPAQUE : (AlphaMode)Enum.Parse(typeof(AlphaMode), (string)m["alphaMode"])
            };
            if (material.NormalTexture != null)
                material.NormalTexture.Scale = (double?)m["normalTexture"]["scale"] ?? 1;

            var pbr = m["pbrMetallicRoughness"];
            if (pbr != null)
            {
                material.PbrMetallicRoughness = new PbrMetallicRoughness
                {
                    BaseColorTexture = ParseTextureInfo(root, pbr["baseColorTexture"], new TextureInfo()),
                    MetallicFactor = (double?)pbr["metallicFactor"] ?? 1,
                    RoughnessFactor = (double?)pbr["roughnessFactor"] ?? 1,
                    MetallicRoughnessTexture = ParseTextureInfo(root, pbr["metallicRoughnessTexture"], new TextureInfo())
                };
                if (pbr["baseColorFactor"] is JArray c)
                    material.PbrMetallicRoughness.BaseColorFactor = new Color((float)c[0], (float)c[1], (float)c[2], (float)c[3]);
            }
            return material;
        }

        static T ParseTextureInfo<T>(GLTFRoot root, JToken t, T info) where T : TextureInfo
        {
            if (t == null)
                return null;
            info.Index = Id<TextureId>(root, t["index"]);
            info.TexCoord = (int?)t["texCoord"] ?? 0;
            if (t["extensions"] is JObject extensions)
            {
                info.Extensions = new Dictionary<string, IExtension>();
                if (extensions["KHR_texture_transform"] is JObject transform)
                {
                    var extension = new ExtTextureTransformExtension { Rotation = (double?)transform["rotation"] ?? 0 };
                    if (transform["offset"] is JArray o)
                        extension.Offset = new Vector2((float)o[0], (float)o[1]);
                    if (transform["scale"] is JArray s)
                        extension.Scale = new Vector2((float)s[0], (float)s[1]);
                    info.Extensions["KHR_texture_transform"] = extension;
                }
            }
            return info;
        }

        static T Id<T>(GLTFRoot root, JToken index) where T : GLTFId, new()
        {
            return index == null ? null : new T { Id = (int)index, Root = root };
        }

        static List<T> List<T>(JToken array, Func<JToken, T> make)
        {
            return array == null ? null : array.Select(make).ToList();
        }

        static float[] Floats(JToken array)
        {
            return array.Select(v => (float)v).ToArray();
        }
    }
}
