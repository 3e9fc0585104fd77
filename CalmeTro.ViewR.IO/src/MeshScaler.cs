/*
 * Produces a scaled mesh from a clone of the input. It flips triangle winding when the scale
 * mirrors, multiplies vertices by the scale and transforms normals. Scale stores the scale and the
 * clone in fields that the private steps read. An instance therefore holds state between calls and
 * must not serve two calls at once.
 */
using System.Collections.Generic;
using System.Linq;
using CalmeTro.ViewR.Data.Geometry;

namespace CalmeTro.ViewR.IO
{
    public class MeshScaler : IMeshScaler
    {
        private Mesh m_ScaledMesh;
        private Vector3 m_Scale;

        public Mesh Scale(Mesh mesh, Vector3 scale)
        {
            m_Scale = scale;
            m_ScaledMesh = mesh.Clone();

            AdjustTriangles();
            ScaleVertices();
            ScaleNormals();

            return m_ScaledMesh;
        }

        /// <summary>
        /// An odd count of negative axes mirrors the mesh. For example, (-1,1,1) gives a count of 1
        /// and needs a flip, while (-1,-1,1) gives 2, a rotation that needs none.
        /// </summary>
        private bool CheckNeedsFlipping()
        {
            int negativeScaleCount = 0;
            if (m_Scale.x < 0) negativeScaleCount++;
            if (m_Scale.y < 0) negativeScaleCount++;
            if (m_Scale.z < 0) negativeScaleCount++;
            return negativeScaleCount == 1 || negativeScaleCount == 3;
        }

        private void AdjustTriangles()
        {
            List<List<uint>> triangles = m_ScaledMesh.Triangles;
            if (CheckNeedsFlipping())
            {
                for (int i = 0; i < triangles.Count; i++)
                {
                    List<uint> subMeshList = triangles[i];
                    // Swapping the first two indices of each triple reverses its winding, so faces
                    // keep their orientation after mirroring; each sub-mesh list must hold a
                    // multiple of three indices.
                    for (int j = 0; j < subMeshList.Count; j += 3)
                    {
                        uint tmp = subMeshList[j];
                        subMeshList[j] = subMeshList[j + 1];
                        subMeshList[j + 1] = tmp;
                    }
                    triangles[i] = subMeshList;
                }
            }
            m_ScaledMesh.Triangles = triangles;
        }

        private void ScaleVertices()
        {
            List<Vector3> vertices = m_ScaledMesh.Vertices;
            // A null vertex list, and likewise a null normal list, is left null.
            if (vertices != null)
                m_ScaledMesh.Vertices = vertices.Select(x => Vector3.Scale(x, m_Scale)).ToList();
        }

        private void ScaleNormals()
        {
            List<Vector3> normals = m_ScaledMesh.Normals;
            if (normals != null)
                m_ScaledMesh.Normals = normals.Select(x => ScaleNormal(x)).ToList();
        }

        private Vector3 ScaleNormal(Vector3 normal)
        {
            // The cofactor is the inverse times the determinant, so it stays finite when an axis is
            // zero; the sign keeps the inverse's direction under mirroring.
            float sign = CheckNeedsFlipping() ? -1f : 1f;
            // For scale (2,1,1) the factor is (1,2,2), so the normal (1,1,0) becomes (1,2,0)
            // before normalizing, tilting it away from the stretched axis.
            return Vector3.Scale(normal, new Vector3(sign * m_Scale.y * m_Scale.z, sign * m_Scale.x * m_Scale.z, sign * m_Scale.x * m_Scale.y)).Normalize();
        }
    }
}
