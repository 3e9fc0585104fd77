/*
 * Collects decoded PLY points into two parallel lists, Unity vertices and Color32 colors. Both
 * lists are presized to the header's vertex count, so index i in each list describes the same
 * point, and the alpha byte is kept.
 */
using CalmeTro.ViewR.Data.Geometry;
using CalmeTro.ViewR.Unity.Data.Geometry;
using System.Collections.Generic;
using UnityEngine;

namespace CalmeTro.ViewR.IO.PointCloud.Ply
{
    public class DataBodyUnity : IDataBody
    {
        public List<UnityEngine.Vector3> Vertices { get; private set; }

        public List<Color32> Colors { get; private set; }

        public DataBodyUnity(int vertexCount)
        {
            Vertices = new List<UnityEngine.Vector3>(vertexCount);
            Colors = new List<Color32>(vertexCount);
        }

        public void AddPoint(
            float x, float y, float z,
            byte r, byte g, byte b, byte a)
        {
            Vertices.Add(new UnityEngine.Vector3(x, y, z));
            Colors.Add(new Color32(r, g, b, a));
        }
    }
}
