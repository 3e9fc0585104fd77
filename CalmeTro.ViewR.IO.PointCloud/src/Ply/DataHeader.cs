/*
 * Holds the vertex properties in file order and the declared vertex count, which stays -1 when no
 * vertex element was seen.
 */
using System.Collections.Generic;

namespace CalmeTro.ViewR.IO.PointCloud.Ply
{
    internal class DataHeader
    {
        public List<DataProperty> properties = new List<DataProperty>();
        public int vertexCount = -1;
    }
}
