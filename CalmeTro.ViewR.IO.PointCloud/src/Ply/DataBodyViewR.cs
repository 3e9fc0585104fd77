/*
 * Collects decoded points into parallel Vector3 and Color lists presized to the vertex count; the
 * alpha byte passed to AddPoint is dropped because each color is built from red, green and blue
 * only.
 */
using CalmeTro.ViewR.Data.Geometry;
using CalmeTro.ViewR.Unity.Data.Geometry;
using System.Collections.Generic;

namespace CalmeTro.ViewR.IO.PointCloud.Ply
{
    public class DataBodyViewR : IDataBody
    {
        public List<Vector3> Vertices { get; private set; }
        public List<Color> Colors { get; private set; }

        public DataBodyViewR(int vertexCount)
        {
            Vertices = new List<Vector3>(vertexCount);
            Colors = new List<Color>(vertexCount);
        }

        public void AddPoint(
                float x, float y, float z,
                byte r, byte g, byte b, byte a)
        {
            Vertices.Add(new Vector3(x, y, z));
            Colors.Add(new Color(r, g, b));
        }
    }
}
