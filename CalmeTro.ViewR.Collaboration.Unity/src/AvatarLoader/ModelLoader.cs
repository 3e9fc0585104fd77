using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using CalmeTro.Logger;
using CalmeTro.ViewR.IO.Utils;
using UnityEngine;
using StreamReader = CalmeTro.ViewR.IO.Utils.StreamReader;

namespace CalmeTro.ViewR.Collaboration.Unity.AvatarLoader
{
    /// <summary>
    /// Usage: Instantiate the class and call <see cref="Load"/>.
    /// <para>A converter of a PLY-file to a Unity-Mesh.</para>
    /// <para>Goal: Read a Mesh-object out of a stream.</para>
    /// </summary>
    public class ModelLoader : IModelLoader
    {
        /// <summary>
        ///     <para>Read the stream of a ply-file and converts the data into a Unity-Mesh.</para>
        ///     <para>If the method returns false and an error message is in the logger you are doing something wrong.</para>
        ///     <para>If the method returns false and no error message is in the logger,
        ///         please make a bug report and include your PLY-file.</para>
        /// </summary>
        /// <param name="modelStream">The file as stream.</param>
        /// <param name="mesh">A Unity-Mesh object.</param>
        /// <param name="indexMap">
        ///     VertexIds of Unity might differ. e.g. indexMap[3] = 9 means that mesh[9] contains the
        ///     characteristics of mesh[3] of the original model.
        /// </param>
        /// <returns>True if the operation succeeded.</returns>
        public bool Load(Stream modelStream, out Mesh mesh, out int[] indexMap)
        {
            mesh = null;
            indexMap = null;
            try
            {
                var bytesFile = StreamReader.ReadAllBytes(modelStream);
                byte[] meshPly;
                using (var zipArchive = new ZipArchive(new MemoryStream(bytesFile), ZipArchiveMode.Read))
                {
                    meshPly = StreamReader.ReadAllBytes(zipArchive.Entries.First().Open());
                }
                using (var inputStream = new MemoryStream(meshPly))
                {
                    Vector3[] vertices;
                    int[] triangles;
                    Vector2[] uv;

                    ReadMeshDataFromPly(inputStream, out vertices, out triangles, out uv, out indexMap);
                    mesh = new Mesh
                    {
                        indexFormat = vertices.Length > 65535
                            ? UnityEngine.Rendering.IndexFormat.UInt32
                            : UnityEngine.Rendering.IndexFormat.UInt16,
                        vertices = vertices,
                        triangles = triangles,
                        uv = uv,
                    };

                    mesh.RecalculateNormals();
                    mesh.RecalculateBounds();
                    ImproveNormals(mesh, indexMap);
                }
                return true;
            }
            catch (Exception e)
            {
                SmartLog.Error("Could not load Model: " + e);
                return false;
            }
        }

#pragma warning disable 649, CS0169
        private struct FaceUv
        {
            public Vector2 uv0, uv1, uv2;
        }
#pragma warning restore 649, CS0169

        private static void ReadMeshDataFromPly(Stream inputStream, out Vector3[] vertices, out int[] triangles, out Vector2[] uv,
            out int[] indexMap)
        {
            Vector3[] originalVertices;
            FaceUv[] faceUv;
            using (var reader = new BinaryReader(inputStream))
            {
                var header = ReadHeaderLines(reader);
                int numVertices, numVerticesCoord, numFaces;
                ParseHeader(header, out numVertices, out numVerticesCoord, out numFaces);
                originalVertices = new Vector3[numVertices];
                triangles = new int[checked(numFaces * 3)];
                faceUv = new FaceUv[numFaces];
                ReadData(reader, originalVertices, numVerticesCoord, triangles, faceUv);
            }
            ConvertToUnityFormat(originalVertices, triangles, faceUv, out vertices, out uv, out indexMap);
        }

        private static List<string> ReadHeaderLines(BinaryReader reader)
        {
            var headerLines = new List<string>();
            var buffer = new List<byte>();
            while (true)
            {
                var b = reader.ReadByte();
                if (b == '\n')
                {
                    var line = Encoding.UTF8.GetString(buffer.ToArray());
                    buffer.Clear();
                    line = line.Trim('\r', '\n');
                    headerLines.Add(line);
                    if (line == "end_header")
                        break;
                }
                else
                {
                    buffer.Add(b);
                }
            }
            return headerLines;
        }

        private static void ParseHeader(List<string> header, out int numVertices, out int numVerticesCoord, out int numFaces)
        {
            // Note: All values default to 0.
            
            numVerticesCoord = numFaces = numVertices = 0;

            // Search in the header for the amount of vertices and amount of coordinates per vertex.
            var verticesLineIndex = header.FindIndex(s => s.StartsWith("element vertex"));
            if (verticesLineIndex != -1)
            {
                var tokens = header[verticesLineIndex].Split(' ');
                numVertices = int.Parse(tokens[tokens.Length - 1]);

                for (var i = verticesLineIndex + 1; i < header.Count; i++)
                {
                    if (header[i].StartsWith("property float"))
                        numVerticesCoord++;
                    else
                        break;
                }
            }

            // Search in the header for the amount of triangles.
            var facesLineIndex = header.FindIndex(s => s.StartsWith("element face"));
            if (facesLineIndex != -1)
            {
                var tokens = header[facesLineIndex].Split(' ');
                numFaces = int.Parse(tokens[tokens.Length - 1]);
            }
            Debug.LogFormat("Ply header vertices: {0}, vertices coordinates count: {1}, faces: {2}", numVertices, numVerticesCoord,
                numFaces);
        }

        private static void ReadData(BinaryReader reader, Vector3[] vertices, int numVerticesCoordinates, int[] triangles = null,
            FaceUv[] faceUv = null, bool useLeftHandedCoordinates = true)
        {
            if (numVerticesCoordinates < 3)
                throw new InvalidDataException("Unexpected number vertices coordinates: " + numVerticesCoordinates);
            if (numVerticesCoordinates != 3 && numVerticesCoordinates != 4)
                Debug.LogErrorFormat("Unexpected number vertices coordinates: {0}", numVerticesCoordinates);

            const int bytesPerNumber = 4;
            const int bytesPerIndex = 4;
            const int indicesPerTriangle = 3;
            var numTriangles = triangles != null ? triangles.Length / indicesPerTriangle : 0;

            // (number_of_indices:uchar) x:int y:int z:int (cx:int cy:int cz:int) (uv0x:float uv0y:float uv1x:float uv1y:float uv2x:float uv2y:float) 
            var perTriangleBytesCount = 1 + (indicesPerTriangle * bytesPerIndex) + 1 + (indicesPerTriangle * 2 * bytesPerNumber);
            var totalBytesCount = checked(vertices.Length * numVerticesCoordinates * bytesPerNumber);
            if (triangles != null && faceUv != null)
                totalBytesCount = checked(totalBytesCount + numTriangles * perTriangleBytesCount);
            var meshData = reader.ReadBytes(totalBytesCount);
            if (meshData.Length < totalBytesCount)
                throw new EndOfStreamException(string.Format("Ply data too short: expected {0} bytes, got {1}", totalBytesCount,
                    meshData.Length));
            var index = 0;
            unsafe
            {
                fixed (byte* d = &meshData[0])
                {
                    for (var i = 0; i < vertices.Length; i++, index += numVerticesCoordinates * bytesPerNumber)
                    {
                        var ptr = (float*)(d + index);
                        vertices[i].x = -(*ptr);
                        vertices[i].y = *(ptr + 1);
                        vertices[i].z = *(ptr + 2);
                    }
                }
            }
            if (!useLeftHandedCoordinates)
            {
                for (var i = 0; i < vertices.Length; i++)
                    vertices[i].x *= -1;
            }
            if (triangles != null && faceUv != null)
            {
                unsafe
                {
                    fixed (byte* d = &meshData[index])
                    {
                        var ptr = d;
                        for (var i = 0; i < numTriangles; i++)
                        {
                            ptr++;
                            if (useLeftHandedCoordinates)
                            {
                                for (var j = indicesPerTriangle - 1; j >= 0; j--, ptr += bytesPerIndex)
                                    triangles[(i * indicesPerTriangle) + j] = *(int*)ptr;
                            }
                            else
                            {
                                for (var j = 0; j < indicesPerTriangle; j++, ptr += bytesPerIndex)
                                    triangles[(i * indicesPerTriangle) + j] = *(int*)ptr;
                            }
                            ptr++;

                            var fp = (float*)ptr;
                            if (useLeftHandedCoordinates)
                            {
                                faceUv[i].uv2.x = *fp++;
                                faceUv[i].uv2.y = *fp++;
                                faceUv[i].uv1.x = *fp++;
                                faceUv[i].uv1.y = *fp++;
                                faceUv[i].uv0.x = *fp++;
                                faceUv[i].uv0.y = *fp++;
                            }
                            else
                            {
                                faceUv[i].uv0.x = *fp++;
                                faceUv[i].uv0.y = *fp++;
                                faceUv[i].uv1.x = *fp++;
                                faceUv[i].uv1.y = *fp++;
                                faceUv[i].uv2.x = *fp++;
                                faceUv[i].uv2.y = *fp++;
                            }

                            ptr = (byte*)fp;
                        }
                    }
                }
            }
        }

        private static unsafe void ConvertToUnityFormat(Vector3[] originalVertices, int[] triangles, FaceUv[] faceUv,
            out Vector3[] vertices, out Vector2[] uv, out int[] indexMap)
        {
            const int indicesPerTriangle = 3;

            // In OriginalMesh: each Triangle has 3 indices saved in 'triangles' that indicate from which vertices it is made of.
            // In UnityMesh: each vertex has an uv-coordinate.
            // We need for each triangle the indices from which vertices it is made of.
            // But one vertex might have multiple uv-coordinates.
            // Therefore we must duplicate some vertices so every vertex has only one unique uv-coordinate.

            // We will have more vertices => We store the candidate data into arrays of a bigger size.

            var actualMaxCountOfVertices = triangles.Length + originalVertices.Length;

            // need to keep track from which original vertex a duplicate originated.
            var nextDuplicate = new int[actualMaxCountOfVertices];
            for (var i = 0; i < nextDuplicate.Length; i++)
                nextDuplicate[i] = -1;

            // uv coordinate for each vertex
            var vertexUv = new Vector2[actualMaxCountOfVertices];
            var unsetValue = new Vector2(-1, -1);
            for (var i = 0; i < vertexUv.Length; i++)
                vertexUv[i] = unsetValue;

            // total triangles count
            var triangleCount = triangles.Length / indicesPerTriangle;

            // like a pointer, stores the total vertices count.
            var vertexCount = originalVertices.Length;

            // loop through all triangles
            fixed (FaceUv* f_face_uv_ptr = &faceUv[0])
            {
                // A Vector2 is a FaceUv > Extract 3 uv-coordinates out of a FaceUv.
                // faceUvPtr is the general pointer for uv-coordinates.
                // It will travel through all of the faceUv-data.
                var faceUvPtr = (Vector2*)f_face_uv_ptr;

                // iterate triangles
                for (int triangleId = 0, triangleIndex = 0; triangleIndex < triangleCount; triangleIndex++)
                {
                    // iterate triangle-indices
                    for (var indexId = 0; indexId < indicesPerTriangle; indexId++, faceUvPtr++, triangleId++)
                    {
                        // iterate duplicates
                        // get the vertex
                        var vertexId = triangles[triangleId];
                        while (vertexUv[vertexId] != unsetValue           // if vertex has a set uv-coordinate
                               && vertexUv[vertexId] != *faceUvPtr)       // and the uv-coordinate is different than the expected one...
                        {
                            // => no duplicate exists => make a new vertex.
                            if (nextDuplicate[vertexId] == -1)
                                nextDuplicate[vertexId] = vertexCount++;

                            // now look for the duplicate.
                            vertexId = nextDuplicate[vertexId];
                        }

                        vertexUv[vertexId] = *faceUvPtr;
                        triangles[triangleId] = vertexId;
                    }
                }
            }
            
            // new vertices, as original vertices but space for duplicates
            vertices = new Vector3[vertexCount];
            indexMap = new int[vertexCount];
            // first all vertices of original model
            originalVertices.CopyTo(vertices, 0);
            // the first indices are the original vertices
            for (var i = 0; i < originalVertices.Length; i++)
                indexMap[i] = i;

            // now work on the duplicates, scan originalVertices for duplicates
            for (var i = 0; i < originalVertices.Length; i++)
            {
                // nextDuplicate stores the next duplicate of each vertex; -1 ends the chain
                var duplicateIndex = nextDuplicate[i];
                while (duplicateIndex != -1)
                {
                    // now just store the duplicates
                    vertices[duplicateIndex] = vertices[i];
                    indexMap[duplicateIndex] = i;
                    // 2 times same vertex allowed
                    duplicateIndex = nextDuplicate[duplicateIndex];
                }
            }

            uv = new Vector2[vertexCount];
            Array.Copy(vertexUv, uv, vertexCount);

            Debug.LogFormat("Before transformation: {0} vertices, after: {1} vertices", originalVertices.Length, vertices.Length);
        }
        
        private static void ImproveNormals(Mesh mesh, int[] indexMap)
        {
            var vertices = mesh.vertices;
            var original = mesh.normals;
            var copy = new Vector3[original.Length];
            var changed = new bool[original.Length];
            for (var i = 0; i < vertices.Length; i++)
            {
                if (indexMap[i] != i)
                {
                    var a = original[i];
                    var b = original[indexMap[i]];
                    var saved = (a + b).normalized;
                    copy[i] = saved;
                    copy[indexMap[i]] = saved;
                    changed[i] = true;
                    changed[indexMap[i]] = true;
                }
                else if (!changed[i])
                    copy[i] = original[i];
            }
            mesh.normals = copy;
        }
    }
}
