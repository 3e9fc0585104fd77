/*
 * Writes a point mesh as binary little-endian PLY with float x, y, z and uchar red, green, blue
 * per vertex, a layout PlyReader accepts. Each public method first writes the text header, which
 * creates the directory if needed and replaces any existing file. It then reopens the file in
 * append mode for the binary records, so the header must be written first.
 */
using CalmeTro.ViewR.Data.Geometry;
using CalmeTro.Logger;
using UnityEngine;
using System;
using System.IO;

namespace CalmeTro.ViewR.IO.PointCloud.Ply
{
    public class PlyWriter
    {
        public void WritePcbFromViewRMesh(string path, Data.Geometry.Mesh mesh)
        {
            WriteHeader(path, mesh.Vertices.Count);
            WriteBodyViewR(path, mesh);
        }

        public void WritePcbFromUnityMesh(string path, UnityEngine.Mesh mesh)
        {
            WriteHeader(path, mesh.vertices.Length);
            WriteBodyUnity(path, mesh);
        }

        /// <summary>
        /// pointCount becomes the element vertex count; it must match the number of records
        /// appended afterwards.
        /// </summary>
        void WriteHeader(string path, long pointCount)
        {
            var directory = Path.GetDirectoryName(path);
            if (!string.IsNullOrEmpty(directory) && !Directory.Exists(directory)) Directory.CreateDirectory(directory);
            using (StreamWriter strWriter = new StreamWriter(path))
            {
                strWriter.Write(GetString(pointCount));
            }
        }

        void WriteBodyViewR(string path, Data.Geometry.Mesh mesh)
        {
            // Colors is read by vertex index, so it must hold at least as many entries as
            // Vertices.
            using (var writer = new BinaryWriter(File.Open(path, FileMode.Append)))
            {
                for (int i = 0; i < mesh.Vertices.Count; i++)
                {
                    var p = mesh.Vertices[i];
                    writer.Write(p.x);
                    writer.Write(p.y);
                    writer.Write(p.z);
                    var c = mesh.Colors[i];
                    // Each record is 15 bytes: three floats, then three color bytes, matching the
                    // header's property order.
                    writer.Write((byte)c.Red);
                    writer.Write((byte)c.Green);
                    writer.Write((byte)c.Blue);
                }
            }
        }

        void WriteBodyUnity(string path, UnityEngine.Mesh mesh)
        {
            using (var writer = new BinaryWriter(File.Open(path, FileMode.Append)))
            {
                var vertices = mesh.vertices;
                // A mesh without colors yields an empty array; its points are then written white.
                var colors = mesh.colors32;

                // vertexCount bounds the loop, which matches the length of the vertices array read
                // above.
                var length = mesh.vertexCount;

                // A failure is logged through SmartLog rather than thrown, and the header and any
                // records already written stay in the file.
                try
                {
                    for (int i = 0; i < length; i++)
                    {
                        var p = vertices[i];
                        writer.Write(p.x);
                        writer.Write(p.y);
                        writer.Write(p.z);

                        var c = i < colors.Length ? colors[i] : new Color32(255, 255, 255, 255);
                        writer.Write(c.r);
                        writer.Write(c.g);
                        writer.Write(c.b);
                    }
                }
                catch (Exception ex)
                {
                    SmartLog.UserError(ex);
                }

            }
        }

        string GetString(long pointCount)
        {
            // The header uses plain line feeds, which matches the one-byte line ending the reader
            // counts.
            return "ply\nformat binary_little_endian 1.0\n" +
            $"element vertex {pointCount}\n" +
            "property float x\nproperty float y\nproperty float z\n" +
            "property uchar red\nproperty uchar green\nproperty uchar blue\n" + // Color
            "end_header\n";
        }
    }
}
