/*
 * Converts a host mesh into a MeshPayload whose ID is a fresh random GUID on every call. When the
 * mesh has no vertices, only the ID is set. Otherwise the payload gets the positions, normals and
 * optional UVs, plus a triangle index list that is just 0 to n-1, so no vertex is shared between
 * triangles. Equality follows the wrapped mesh.
 */
using System.Collections.Generic;
using System.Linq;
using CalmeTro.NetworkServices.Payloads.Planner;
using CalmeTro.pConInterface.Extensions;
using X3g.Plugin;

namespace CalmeTro.pConInterface.Geometry
{
  public class GeMeshAdapter : IGeMeshAdapter
  {
    private readonly GeMesh m_GeMesh;

    public GeMeshAdapter(GeMesh geMesh) 
    {
      m_GeMesh = geMesh;
    }

    public MeshPayload AsMeshPayload()
    {
      var meshPayload = new MeshPayload
      {
        ID = System.Guid.NewGuid().ToString()
      };
      
      if (m_GeMesh.Vertices == null)
        return meshPayload;
      
      meshPayload.Vertices = m_GeMesh.Vertices.Select(x => x.ToVector3Payload()).ToArray();
      meshPayload.Normals = m_GeMesh.Normals.Select(x => x.ToVector3Payload()).ToArray();
      if (m_GeMesh.TexCoords != null)
        meshPayload.UVs = m_GeMesh.TexCoords.Select(x => x.ToVector2Payload()).ToArray();

      if (m_GeMesh.Vertices != null)
      {
        var vIndices = new List<uint>(m_GeMesh.Vertices.Length);
        // For example, 6 vertices give the indices 0, 1, 2, 3, 4, 5.
        for (uint i = 0; i < (uint)m_GeMesh.Vertices.Length; i++)
        {
          vIndices.Add(i);
        }

        meshPayload.Triangles = vIndices.ToArray();
      }
      
      meshPayload.MaterialRef = m_GeMesh.Material;
      meshPayload.Color = m_GeMesh.Color.ToColorPayload();

      return meshPayload;
    }

    public override bool Equals(object obj)
    {
      if (obj is GeMeshAdapter other)
        return m_GeMesh.Equals(other.m_GeMesh);
      return m_GeMesh.Equals(obj);
    }

    public override int GetHashCode()
    {
      return m_GeMesh.GetHashCode();
    }
  }
}
