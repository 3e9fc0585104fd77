/*
 * Reads binary little-endian PLY point clouds into either a Unity mesh or a ViewR geometry mesh.
 * Both entry points open the file once and parse the text header with a StreamReader. They then
 * move the shared stream to the first byte after end_header and decode the body with a
 * BinaryReader over that same stream. The ordered property list from the header drives the
 * decoding of each vertex record, and an IDataBody collects the points. Each vertex also becomes
 * its own index, so the result is a plain point list in file order.
 */
using CalmeTro.ViewR.Data.Geometry;
using CalmeTro.ViewR.Unity.Data.Geometry;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.Rendering;

namespace CalmeTro.ViewR.IO.PointCloud.Ply
{
    public class PlyReader
    {
        /// <summary>
        /// Any failure, from a missing file to a rejected header or a truncated body, is logged and
        /// turns into a null return instead of an exception.
        /// </summary>
        public UnityEngine.Mesh ReadFileToUnityMesh(string path)
        {
            try
            {
                var mesh = new UnityEngine.Mesh();

                using (var fileStream = File.Open(path, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    // The StreamReader reads ahead into its buffer, so ReadDataHeader resets the
                    // stream position itself before the BinaryReader below starts on the body.
                    var header = ReadDataHeader(new StreamReader(fileStream));
                    IDataBody data = new DataBodyUnity(header.vertexCount);
                    ReadDataBody(header, new BinaryReader(fileStream), ref data);

                    mesh.name = Path.GetFileNameWithoutExtension(path);
                    // 16-bit indices only reach 65535, so 65535 vertices (indices 0..65534) still
                    // use UInt16, while 70000 vertices switch to UInt32.
                    mesh.indexFormat = (header.vertexCount > 65535 ? IndexFormat.UInt32 : IndexFormat.UInt16);
                    mesh.SetVertices(((DataBodyUnity)data).Vertices);
                    mesh.SetColors(((DataBodyUnity)data).Colors);

                    // Each vertex indexes itself in submesh 0 with point topology; for example, 3
                    // vertices give the indices 0, 1, 2.
                    mesh.SetIndices(Enumerable.Range(0, header.vertexCount).ToArray(), MeshTopology.Points, 0);
                    // Passing false keeps the CPU-side copy readable after the upload.
                    mesh.UploadMeshData(false);
                }

                return mesh;
            }
            catch (Exception ex)
            {
                UnityEngine.Debug.LogError("Failed importing " + path + ". " + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Unlike the Unity variant, this method lets header and body errors propagate to the
        /// caller.
        /// </summary>
        public CalmeTro.ViewR.Data.Geometry.Mesh ReadFileToViewRMesh(string path)
        {
            var mesh = new CalmeTro.ViewR.Data.Geometry.Mesh();
            DataHeader header;
            IDataBody data;
            using (var fileStream = File.Open(path, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                header = ReadDataHeader(new StreamReader(fileStream));
                data = new DataBodyViewR(header.vertexCount);
                ReadDataBody(header, new BinaryReader(fileStream), ref data);

                mesh.Vertices = ((DataBodyViewR)data).Vertices;
                mesh.Colors = ((DataBodyViewR)data).Colors;
                // A single index list 0..vertexCount-1 refers to every vertex once, in the order
                // read.
                mesh.Triangles = new List<List<uint>>() {
                        Enumerable.Range(0, header.vertexCount).Select(i => (uint)i).ToList()
                };
            }

            return mesh;
        }

        /// <summary>
        /// Parses the header line by line and counts its bytes so that the binary body can be
        /// located. The count assumes that every line ends in a single line feed and that each
        /// character is one byte.
        /// </summary>
        DataHeader ReadDataHeader(StreamReader reader)
        {
            var header = new DataHeader();

            // Running byte offset of the body start: each line adds its length plus one for the
            // line feed.
            var headerSize = 0;

            var line = reader.ReadLine();
            headerSize += line.Length + 1;

            // The first line must be exactly "ply".
            if (line != "ply")
                throw new ArgumentException("Magic number ('ply') mismatch.");

            line = reader.ReadLine();
            headerSize += line.Length + 1;

            // Only binary little-endian is accepted, the byte order in which BinaryReader decodes
            // floats and doubles.
            if (line != "format binary_little_endian 1.0")
                throw new ArgumentException("Invalid data format ('" + line + "'). Should be binary/little endian.");

            // True while inside an element other than vertex, so that element's property lines are
            // ignored.
            var readingVertices = false;

            while (true)
            {
                // ReadLine returns null at end of stream, so a header without end_header fails
                // here with an exception rather than looping.
                line = reader.ReadLine();
                headerSize += line.Length + 1; // add 1 for the line feed

                if (line == "end_header")
                    break;

                // Split() with no arguments splits on whitespace; "property float x" gives
                // ["property", "float", "x"], and comment or obj_info lines match neither branch
                // below and are ignored.
                var col = line.Split();

                // Element declaration (unskippable)
                if (col[0] == "element")
                {
                    if (col[1] == "vertex")
                    {
                        // A non-numeric count makes Convert.ToInt32 throw, which rejects the file.
                        header.vertexCount = Convert.ToInt32(col[2]);
                        readingVertices = false;
                    }
                    else
                    {
                        readingVertices = true; // 非頂点要素は読み飛ばす
                    }
                }

                // Both property and element lines of a skipped element stop here.
                if (readingVertices)
                    continue;

                // Property declaration line
                if (col[0] == "property")
                {
                    // Names other than the seven recognised ones stay Invalid and are later turned
                    // into padding of the declared size.
                    var prop = new DataProperty { PropertyDataType = DataProperty.DataType.Invalid };

                    switch (col[2])
                    {
                        // Coordinates start as Single kinds; a double type below upgrades them to
                        // the Double kinds.
                        case "red": prop = new DataProperty { PropertyDataType = DataProperty.DataType.R }; break;
                        case "green": prop = new DataProperty { PropertyDataType = DataProperty.DataType.G }; break;
                        case "blue": prop = new DataProperty { PropertyDataType = DataProperty.DataType.B }; break;
                        case "alpha": prop = new DataProperty { PropertyDataType = DataProperty.DataType.A }; break;
                        case "x": prop = new DataProperty { PropertyDataType = DataProperty.DataType.SingleX }; break;
                        case "y": prop = new DataProperty { PropertyDataType = DataProperty.DataType.SingleY }; break;
                        case "z": prop = new DataProperty { PropertyDataType = DataProperty.DataType.SingleZ }; break;
                    }

                    // For each size class, an unknown name becomes padding of that width, and a
                    // known name must match it. For example, "property uchar x" throws because x
                    // needs 4 bytes, while "property float red" throws because a color needs 1.
                    if (col[1] == "char" || col[1] == "uchar")
                    {
                        // 8-bit integers
                        if (prop.PropertyDataType == DataProperty.DataType.Invalid)
                            prop = new DataProperty { PropertyDataType = DataProperty.DataType.Data8 };
                        else if (prop.PropertyTypeSize != 1)
                            throw new ArgumentException("Invalid property type ('" + line + "').");
                    }
                    else if (col[1] == "short" || col[1] == "ushort")
                    {
                        // 16-bit integers
                        if (prop.PropertyDataType == DataProperty.DataType.Invalid)
                            prop = new DataProperty { PropertyDataType = DataProperty.DataType.Data16 };
                        else if (prop.PropertyTypeSize != 2)
                            throw new ArgumentException("Invalid property type ('" + line + "').");
                    }
                    else if (col[1] == "int" || col[1] == "uint" || col[1] == "float")
                    {
                        // 32-bit integers or floats
                        if (prop.PropertyDataType == DataProperty.DataType.Invalid)
                            prop = new DataProperty { PropertyDataType = DataProperty.DataType.Data32 };
                        else if (prop.PropertyTypeSize != 4)
                            throw new ArgumentException("Invalid property type ('" + line + "').");
                    }
                    else if (col[1] == "double")
                    {
                        // 64-bit integers or floats
                        switch (prop.PropertyDataType)
                        {
                            // A coordinate becomes its Double kind; a color channel keeps size 1
                            // and fails the size check below.
                            case DataProperty.DataType.Invalid: prop = new DataProperty { PropertyDataType = DataProperty.DataType.Data64 }; break;
                            case DataProperty.DataType.SingleX: prop = new DataProperty { PropertyDataType = DataProperty.DataType.DoubleX }; break;
                            case DataProperty.DataType.SingleY: prop = new DataProperty { PropertyDataType = DataProperty.DataType.DoubleY }; break;
                            case DataProperty.DataType.SingleZ: prop = new DataProperty { PropertyDataType = DataProperty.DataType.DoubleZ }; break;
                        }
                        if (prop.PropertyTypeSize != 8)
                            throw new ArgumentException("Invalid property type ('" + line + "').");
                    }
                    else
                    {
                        // Anything else, including "property list ...", whose second column is
                        // "list", rejects the whole file.
                        throw new ArgumentException("Unsupported property type ('" + line + "').");
                    }

                    // The order matters: the body decoder reads the fields of each record in
                    // exactly this order.
                    header.properties.Add(prop);
                }
            }

            // Moves the shared stream to the body start, undoing the StreamReader's read-ahead.
            // For example, "ply", "format binary_little_endian 1.0", "element vertex 2", three
            // "property float" lines and "end_header" give 4 + 32 + 17 + 51 + 11 = 115 bytes.
            reader.BaseStream.Position = headerSize;

            // Bytes per vertex record: three floats plus three uchars give 15. The floor of 1
            // keeps a header with no properties from passing any vertex count against zero bytes.
            var vertexSize = Math.Max(1, header.properties.Sum(p => p.PropertyTypeSize));
            var remainingBytes = reader.BaseStream.Length - headerSize;
            // This rejects the -1 left when no vertex element exists and bodies too short for the
            // count. For example, 1000 vertices of 15 bytes need 15000 bytes after the header,
            // while extra trailing bytes are allowed. The long cast keeps the product from
            // overflowing int.
            if (header.vertexCount < 0 || (long)header.vertexCount * vertexSize > remainingBytes)
                throw new ArgumentException("Invalid vertex count (" + header.vertexCount + ").");

            return header;
        }

        /// <summary>
        /// Decodes vertexCount records laid out in header property order and hands each decoded
        /// point to data.AddPoint.
        /// </summary>
        void ReadDataBody(DataHeader header, BinaryReader reader, ref IDataBody data)
        {
            // The values live outside the loop, so a channel the file never declares keeps its
            // start value for every point: coordinates 0 and opaque white color.
            float x = 0;
            float y = 0;
            float z = 0;
            byte r = 255;
            byte g = 255;
            byte b = 255;
            byte a = 255;

            for (var i = 0; i < header.vertexCount; i++)
            {
                foreach (var prop in header.properties)
                {
                    switch (prop.PropertyDataType)
                    {
                        case DataProperty.DataType.R: r = reader.ReadByte(); break;
                        case DataProperty.DataType.G: g = reader.ReadByte(); break;
                        case DataProperty.DataType.B: b = reader.ReadByte(); break;
                        case DataProperty.DataType.A: a = reader.ReadByte(); break;

                        case DataProperty.DataType.SingleX: x = reader.ReadSingle(); break;
                        case DataProperty.DataType.SingleY: y = reader.ReadSingle(); break;
                        case DataProperty.DataType.SingleZ: z = reader.ReadSingle(); break;

                        case DataProperty.DataType.DoubleX: x = (float)reader.ReadDouble(); break;
                        case DataProperty.DataType.DoubleY: y = (float)reader.ReadDouble(); break;
                        case DataProperty.DataType.DoubleZ: z = (float)reader.ReadDouble(); break;

                        // Padding fields are consumed without being stored; the wider ones just
                        // advance the stream position by their byte width.
                        case DataProperty.DataType.Data8: reader.ReadByte(); break;
                        case DataProperty.DataType.Data16: reader.BaseStream.Position += 2; break;
                        case DataProperty.DataType.Data32: reader.BaseStream.Position += 4; break;
                        case DataProperty.DataType.Data64: reader.BaseStream.Position += 8; break;
                    }
                }

                // Each record yields exactly one point, so the body ends up with vertexCount
                // entries.
                data.AddPoint(x, y, z, r, g, b, a);
            }
        }
    }
}
