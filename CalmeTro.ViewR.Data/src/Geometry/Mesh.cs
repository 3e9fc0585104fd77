/*
 * Holds mesh data as lists of vertices, normals, UVs, per-entry triangle index lists, materials
 * and colors. All lists start empty, so none is null at construction. Clone builds a copy whose
 * lists can be changed without touching the source.
 */
using System;
using System.Collections.Generic;

namespace CalmeTro.ViewR.Data.Geometry
{
    [Serializable]
    public class Mesh
    {
        public List<Vector3> Vertices { get; set; }
        public List<Vector3> Normals { get; set; }
        public List<Vector2> UVs { get; set; }
        public List<List<uint>> Triangles { get; set; }
        public List<Material> Materials { get; set; }
        public List<Geometry.Color> Colors { get; set; }

        public Mesh()
        {
            Vertices = new List<Vector3>();
            Normals = new List<Vector3>();
            UVs = new List<Vector2>();
            Triangles = new List<List<uint>>();
            Materials = new List<Material>();
            Colors = new List<Geometry.Color>();
        }

        public Mesh Clone()
        {
            var result = new Mesh();

            // The constructor has already made empty lists, and these are replaced with new ones
            // filled from the source.
            result.Vertices = new List<Vector3>();
            result.Vertices.AddRange(Vertices);

            result.Normals = new List<Vector3>();
            result.Normals.AddRange(Normals);

            result.UVs = new List<Vector2>();
            result.UVs.AddRange(UVs);

            result.Triangles = new List<List<uint>>();
            // Each inner index list is copied, so editing one mesh's triangles leaves the other's
            // intact.
            foreach (var tris in Triangles)
            {
                var newTris = new List<uint>();
                newTris.AddRange(tris);
                result.Triangles.Add(newTris);
            }

            result.Materials = new List<Material>();
            foreach (var material in Materials)
                result.Materials.Add(material.Clone() as Material);

            result.Colors = new List<Geometry.Color>();
			result.Colors.AddRange(Colors);

            return result;
        }
    }
}
