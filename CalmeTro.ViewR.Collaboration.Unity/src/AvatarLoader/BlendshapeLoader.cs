/*
 * Reads a nested zip of blend shapes and adds one frame per .bin entry to a mesh, after clearing
 * the mesh's existing blend shapes. Each entry holds packed three-float vertex deltas.
 * ReadVerticesDeltas flips them to Unity's x orientation and reorders them through an index map
 * into the mesh's vertex order. Any exception during loading is logged and turned into a false
 * result.
 */
using StreamReader = CalmeTro.ViewR.IO.Utils.StreamReader;
using System.Diagnostics.CodeAnalysis;
using System.IO.Compression;
using System.Linq;
using System.IO;
using UnityEngine;
using System;
using CalmeTro.Logger;

namespace CalmeTro.ViewR.Collaboration.Unity.AvatarLoader
{
    public class BlendshapeLoader : IBlendshapeLoader
    {
        /// <summary>
        /// Scratch array shared by all entries and calls; it is reallocated only when a file's size
        /// gives a different vertex count.
        /// </summary>
        private Vector3[] m_ReusableBuffer;

        [SuppressMessage("ReSharper", "PossibleNullReferenceException", Justification = "Im möglichem Nullfall treten andere Laufzeitfehler auf.")]
        public bool Load(Stream blendshapeStream, Mesh mesh, int[] indexMap)
        {
            mesh.ClearBlendShapes();
            try
            {
                var buffer = StreamReader.ReadAllBytes(blendshapeStream);
                using (var ms = new MemoryStream(buffer))
                using (var zipArchive = new ZipArchive(ms))
                {
                    // Entries are sorted by name so blend shapes are added in the same order
                    // whatever their order in the archive.
                    var zipBlendshapes = zipArchive.Entries.OrderBy(f => f.Name).ToList();
                    foreach (var blendshape in zipBlendshapes)
                    {
                        if (!blendshape.Name.EndsWith(".bin"))
                            continue;

                        var blendshapeBuffer = StreamReader.ReadAllBytes(blendshape.Open());
                        var verticesDeltaList = ReadVerticesDeltas(blendshapeBuffer, blendshape.Name, indexMap);
                        if (verticesDeltaList != null)
                        {
                            // Each shape becomes a single frame at weight 100 carrying only vertex
                            // deltas; normal and tangent deltas are null. A null result from
                            // ReadVerticesDeltas skips the shape without failing the load.
                            mesh.AddBlendShapeFrame(blendshape.Name, 100, verticesDeltaList, null, null);
                        }
                    }
                }

                mesh.vertices = mesh.vertices;
            }
            catch (Exception e)
            {
                SmartLog.Error("Could not load Blendshapes: " + e);
                return false;
            }

            return true;
        }

        private unsafe Vector3[] ReadVerticesDeltas(byte[] buffer, string blendshapeFilename, int[] indexMap, bool leftHandedCoordinates = true)
        {
            var size = sizeof(Vector3);
            // The count comes from the byte length: a 36000-byte file with 12-byte vectors gives
            // 3000 deltas, and trailing bytes short of a full vector are ignored. An empty file
            // makes &buffer[0] throw, and Load reports that as failure.
            var vertexNumber = buffer.Length / size;

            if (m_ReusableBuffer == null || m_ReusableBuffer.Length != vertexNumber)
            {
                SmartLog.UserInfo("Allocate reusable blendshape buffer for " + blendshapeFilename);
                m_ReusableBuffer = new Vector3[vertexNumber];
            }

            var loadedVertices = m_ReusableBuffer;

            fixed (byte* intPtr = &buffer[0])
            {
                for (var i = 0; i < vertexNumber; ++i)
                {
                    var floatPtr = (float*)(intPtr + i * size);
                    // The x component is negated on read; when leftHandedCoordinates is false, the
                    // loop below negates it back.
                    loadedVertices[i].x = -*(floatPtr);
                    loadedVertices[i].y = *(floatPtr + 1);
                    loadedVertices[i].z = *(floatPtr + 2);
                }
            }

            if (!leftHandedCoordinates)
            {
                for (var i = 0; i < loadedVertices.Length; ++i)
                    loadedVertices[i].x *= -1;
            }

            var sorted = new Vector3[indexMap.Length];
            // The map needs at least as many entries as the file has deltas, and output slot i
            // takes delta indexMap[i].
            if (sorted.Length < loadedVertices.Length)
            {
                SmartLog.UserError("indexMap array has incorrect length");
                return null;
            }

            for (var i = 0; i < sorted.Length; i++)
                sorted[i] = loadedVertices[indexMap[i]];

            return sorted;
        }
    }
}
