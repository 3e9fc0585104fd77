/*
 * Opens the byte buffers that a glTF file refers to and hands accessors over them to the
 * GLTFHelpers readers. A buffer without a URI is the binary chunk of the .glb at filePath. A
 * base64 data URI is decoded into memory, and any other URI is a file resolved inside the model's
 * folder. Each accessor gets its own newly opened stream plus the offset where the buffer's bytes
 * start, and one helper call reads all mesh attributes or all animation samplers. Callers then use
 * the accessor content rather than the streams.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using CalmeTro.ViewR.IO.Import.GLTF.Conversion;
using GLTF;
using GLTF.Schema;

namespace CalmeTro.ViewR.IO.Import.GLTF
{
    public static class GLTFBinaryDataLoader
    {
        public static Dictionary<string, AttributeAccessor> ConstructMeshAttributes(string filePath, MeshPrimitive primitive)
        {
            // The extra capacity leaves room for the indices entry added below.
            var meshAttributes = new Dictionary<string, AttributeAccessor>(primitive.Attributes.Count + 1);

            foreach (var attribute in primitive.Attributes)
            {
                var bufferId = attribute.Value.Value.BufferView.Value.Buffer;
                var buffer = bufferId.Value;
                int bufferIndex = bufferId.Id;
                GLTFBufferCacheData bufferCache = ConstructBufferCache(filePath, buffer, bufferIndex);

                var data = new AttributeAccessor
                {
                    AccessorId = attribute.Value,
                    Stream = bufferCache.Stream,
                    Offset = bufferCache.ChunkOffset,
                };

                // Entries are keyed by attribute semantic, and the indices are stored under
                // SemanticProperties.INDICES.
                meshAttributes[attribute.Key] = data;
            }

            if (primitive.Indices != null)
            {
                var bufferId = primitive.Indices.Value.BufferView.Value.Buffer.Id;
                var buffer = primitive.Indices.Value.BufferView.Value.Buffer.Value;
                GLTFBufferCacheData bufferCache = ConstructBufferCache(filePath, buffer, bufferId);

                var data = new AttributeAccessor
                {
                    AccessorId = primitive.Indices,
                    Stream = bufferCache.Stream,
                    Offset = bufferCache.ChunkOffset,
                };

                meshAttributes[SemanticProperties.INDICES] = data;
            }

            // Reads every accessor through its stream in one pass; the streams must still be open
            // at this point, which is why closing comes after this call.
            GLTFHelpers.BuildMeshAttributes(ref meshAttributes);

            foreach (var meshAttribute in meshAttributes)
            {
                meshAttribute.Value.Stream.Close();
            }

            return meshAttributes;
        }

        /// <summary>
        /// Reads an embedded image's bytes directly from the binary chunk, at the view's byte
        /// offset plus the chunk start, and then closes the stream. The buffer's URI is not
        /// consulted.
        /// </summary>
        public static byte[] LoadImageFromGLB(string filePath, GLTFImage image)
        {
            BufferView bufferView = image.BufferView.Value;
            byte[] bufferContents = new byte[bufferView.ByteLength];
            var bufferCache = ConstructBufferFromGLB(filePath, bufferView.Buffer.Id);
            bufferCache.Stream.Position = bufferView.ByteOffset + bufferCache.ChunkOffset;
            bufferCache.Stream.Read(bufferContents, 0, bufferContents.Length);
            bufferCache.Stream.Close();

            return bufferContents;
        }

        /// <summary>
        /// Returns cached data, in sampler order, only for samplers that at least one channel uses;
        /// unused samplers get no entry. All sampler inputs are gathered under "time" and outputs
        /// under their channel's path name, such as "rotation", so the helper can read each group.
        /// </summary>
        public static List<AnimationSamplerCacheData> BuildAnimationSamplers(string filePath, GLTFAnimation animation)
        {
            List<AnimationSamplerCacheData> cachedSamplers = new List<AnimationSamplerCacheData>();

            var cachedTargetsbySampler = new Dictionary<int, string>();
            foreach (AnimationChannel channel in animation.Channels)
            {
                // When several channels share a sampler, the path of the last such channel is
                // kept.
                cachedTargetsbySampler[channel.Sampler.Id] = channel.Target.Path.ToString();
            }

            var attributesAndTargets = new Dictionary<string, List<AttributeAccessor>>(1 + animation.Samplers.Count)
            {
                { "time", new List<AttributeAccessor>(animation.Samplers.Count) }
            };

            for (int i = 0; i < animation.Samplers.Count; ++i)
            {
                if (!cachedTargetsbySampler.ContainsKey(i))
                {
                    continue;
                }

                AnimationSampler sampler = animation.Samplers[i];
                AnimationSamplerCacheData cachedSampler = new AnimationSamplerCacheData();
                cachedSampler.Interpolation = animation.Samplers[i].Interpolation;

                GLTFBuffer buffer = sampler.Input.Value.BufferView.Value.Buffer.Value;
                int bufferIndex = sampler.Input.Value.BufferView.Value.Buffer.Id;
                var bufferCache = ConstructBufferCache(filePath, buffer, bufferIndex);

                var data = new AttributeAccessor
                {
                    AccessorId = sampler.Input,
                    Stream = bufferCache.Stream,
                    Offset = bufferCache.ChunkOffset
                };
                cachedSampler.Input = data;
                attributesAndTargets["time"].Add(data);
                
                buffer = sampler.Output.Value.BufferView.Value.Buffer.Value;
                bufferIndex = sampler.Output.Value.BufferView.Value.Buffer.Id;
                bufferCache = ConstructBufferCache(filePath, buffer, bufferIndex);

                data = new AttributeAccessor
                {
                    AccessorId = sampler.Output,
                    Stream = bufferCache.Stream,
                    Offset = bufferCache.ChunkOffset
                };
                cachedSampler.Output = data;
                if (!attributesAndTargets.ContainsKey(cachedTargetsbySampler[i]))
                {
                    attributesAndTargets[cachedTargetsbySampler[i]] = new List<AttributeAccessor>();
                }

                attributesAndTargets[cachedTargetsbySampler[i]].Add(data);

                cachedSamplers.Add(cachedSampler);
            }

            GLTFHelpers.BuildAnimationSamplers(ref attributesAndTargets);

            return cachedSamplers;
        }

        /// <summary>
        /// For external and base64 buffers ChunkOffset stays 0, because the stream starts at the
        /// buffer's first byte; only the GLB case sets it.
        /// </summary>
        static GLTFBufferCacheData ConstructBufferCache(string filePath, GLTFBuffer buffer, int bufferIndex)
        {
            GLTFBufferCacheData cacheData = new GLTFBufferCacheData();
            if (buffer.Uri == null)
            {
                cacheData = ConstructBufferFromGLB(filePath, bufferIndex);
            }
            else
            {
                Stream stream = null;
                string uri = buffer.Uri;

                // A null result means the URI is not a base64 data URI, so it is treated as a file
                // path.
                TryParseBase64(uri, out var bufferData);

                if (bufferData != null)
                {
                    stream = new MemoryStream(bufferData, 0, bufferData.Length, writable: false, publiclyVisible: true);
                }
                else
                {
                    var path = ResolveBufferPath(filePath, buffer.Uri);
                    if (!File.Exists(path)) throw new FileNotFoundException("Buffer file not found", path);
                    stream = File.OpenRead(path);
                }

                cacheData.Stream = stream;
            }

            return cacheData;
        }

        /// <summary>
        /// Resolves uri against the folder of filePath and throws if the result is not inside that
        /// folder. The prefix ends in a separator, so a sibling folder such as models2 does not
        /// match models, and the comparison ignores case. Example: base /m with uri ../x.bin
        /// resolves to /x.bin, which lacks the prefix /m/, so the method throws.
        /// </summary>
        private static string ResolveBufferPath(string filePath, string uri)
        {
            string directory = Path.GetDirectoryName(filePath);
            string baseDirectory = Path.GetFullPath(string.IsNullOrEmpty(directory) ? "." : directory);
            string fullPath = Path.GetFullPath(Path.Combine(baseDirectory, uri));
            string basePrefix = baseDirectory.EndsWith(Path.DirectorySeparatorChar.ToString())
                ? baseDirectory
                : baseDirectory + Path.DirectorySeparatorChar;
            if (!fullPath.StartsWith(basePrefix, StringComparison.OrdinalIgnoreCase))
                throw new InvalidDataException("Buffer file lies outside the model folder: " + uri);
            return fullPath;
        }

        /// <summary>
        /// Opens the .glb, positions the stream at the start of the binary chunk and records that
        /// position as the offset; the caller owns the returned stream.
        /// </summary>
        static GLTFBufferCacheData ConstructBufferFromGLB(string filePath, int bufferIndex)
        {
            var stream = File.OpenRead(filePath);
            GLTFParser.SeekToBinaryChunk(stream, bufferIndex, 0);
            var cachedBufferData = new GLTFBufferCacheData
            {
                Stream = stream,
                ChunkOffset = (uint) stream.Position,
            };

            return cachedBufferData;
        }

        /// <summary>
        /// Matches a data URI prefix with a lower-case media type followed by the base64 marker,
        /// for example data:application/octet-stream;base64,.
        /// </summary>
        private const string Base64StringInitializer = "^data:[a-z-]+/[a-z-]+;base64,";
        static void TryParseBase64(string uri, out byte[] bufferData)
        {
            Regex regex = new Regex(Base64StringInitializer);
            Match match = regex.Match(uri);
            bufferData = null;
            if (match.Success)
            {
                var base64Data = uri.Substring(match.Length);
                // Everything after the matched prefix is decoded; text that is not valid base64
                // makes Convert.FromBase64String throw a FormatException.
                bufferData = Convert.FromBase64String(base64Data);
            }
        }
    }
}
