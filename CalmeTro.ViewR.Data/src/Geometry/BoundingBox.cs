/*
 * Keeps an axis-aligned box as a center plus half-size extents, and derives the size and the min
 * and max corners from those two values. A box is built from a center and size, or fitted around a
 * mesh's vertices, and can then be scaled or grown to take in points or other boxes. Every change
 * to a corner goes through SetMinMax, which turns a min/max pair back into a center and extents.
 */
using System.Linq;

namespace CalmeTro.ViewR.Data.Geometry
{
    public class BoundingBox
    {
        public Vector3 Center { get; set; }
        /// <summary>
        /// Half of the size on each axis. Size, Min and Max are all computed from this and Center,
        /// so it is the only stored dimension.
        /// </summary>
        private Vector3 m_Extents;
        public Vector3 Size
        {
            get => m_Extents * 2;
            private set => m_Extents = value * 0.5f;
        }
        public Vector3 Extents => m_Extents;
        public Vector3 Min
        {
            get { return Center - m_Extents; }
            // Max is read before the change, so setting Min keeps the current far corner and moves
            // only the near one.
            set { SetMinMax(value, Max); }
        }

        public Vector3 Max
        {
            get { return Center + m_Extents; }
            set { SetMinMax(Min, value); }
        }

        public BoundingBox() { }

        public BoundingBox(Vector3 center, Vector3 size)
        {
            Center = center;
            m_Extents = size * 0.5f;
        }

        public BoundingBox(Mesh mesh)
        {
            // A null mesh or a null vertex list leaves Center and the extents at their defaults.
            // An empty list takes the default-value path instead.
            if (mesh != null && mesh.Vertices != null)
            {
                if (mesh.Vertices.Count == 0)
                    SetDefaultValues();
                else
                    CalculateBoundingBoxFromMesh(mesh);
            }

        }

        void SetDefaultValues()
        {
            Center = Vector3.Zero;
            m_Extents = Size * 0.5f;
        }

        void CalculateBoundingBoxFromMesh(Mesh mesh)
        {
            // Seeding min and max with the first vertex means no infinite starting values are
            // needed, and visiting it again at index 0 changes nothing. Example: vertices (0,0,0)
            // and (2,4,-2) give min (0,0,-2) and max (2,4,0), so Center is (1,2,-1) and Size is
            // (2,4,2).
            Vector3 firstVertex = mesh.Vertices.First();

            float minX = firstVertex.x;
            float minY = firstVertex.y;
            float minZ = firstVertex.z;
            float maxX = minX;
            float maxY = minY;
            float maxZ = minZ;

            for (int i = 0, len = mesh.Vertices.Count; i < len; i++)
            {
                float x = mesh.Vertices[i].x;
                float y = mesh.Vertices[i].y;
                float z = mesh.Vertices[i].z;

                if (x < minX) minX = x;
                if (y < minY) minY = y;
                if (z < minZ) minZ = z;

                if (x > maxX) maxX = x;
                if (y > maxY) maxY = y;
                if (z > maxZ) maxZ = z;

            }

            Vector3 min = new Vector3(minX, minY, minZ);
            Vector3 max = new Vector3(maxX, maxY, maxZ);

            Center = (min + max) * 0.5f;
            Size = max - min;
        }

        public void Scale(Vector3 scale)
        {
            Center = Vector3.Scale(Center, scale);
            // Center and Size both pass through Vector3.Scale with the same factor, so the box's
            // position and dimensions change together.
            Size = Vector3.Scale(Size, scale);
        }

        public void Encapsulate(Vector3 point)
        {
            Vector3 _min = Center - m_Extents;
            Vector3 _max = Center + m_Extents;
            // Example: a box at the origin with Size (2,2,2) and the point (3,0,0) give min
            // (-1,-1,-1) and max (3,1,1), so the extents become (2,1,1) and Center becomes
            // (1,0,0). A point already inside leaves the box as it was.
            SetMinMax(Vector3.Min(_min, point), Vector3.Max(_max, point));
        }

        void SetMinMax(Vector3 min, Vector3 max)
        {
            m_Extents = (max - min) * 0.5f;
            Center = min + m_Extents;
        }

        public void Encapsulate(BoundingBox bounds)
        {
            // Taking in the other box's two opposite corners is enough for axis-aligned boxes,
            // because every other corner lies between them on each axis.
            Encapsulate(bounds.Center - bounds.m_Extents);
            Encapsulate(bounds.Center + bounds.m_Extents);
        }
    }
}
