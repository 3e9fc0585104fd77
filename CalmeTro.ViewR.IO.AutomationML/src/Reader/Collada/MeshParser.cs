/*
 * Builds a Mesh from a COLLADA mesh element. The first three source elements supply positions,
 * normals and UVs, and each triangles element supplies an index list together with the Material
 * named by its material attribute. Float arrays are read as whitespace-separated invariant-culture
 * numbers and grouped into vectors of two or three. Materials and Triangles are parallel lists, so
 * entry i of Materials belongs to the index list at entry i of Triangles.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using CalmeTro.ViewR.Data.Geometry;
using CalmeTro.ViewR.Utils;
using System;

namespace CalmeTro.ViewR.IO.AutomationML.Reader.Collada
{
    internal static class MeshParser
    {
        public static Mesh ParseMesh(XNamespace ns, Dictionary<string, Material> materialLib,XElement mesh)
        {
            var sourcesEls = mesh.Elements(ns + "source");
            // Sources are taken by position, not by id or semantic, so the document must list
            // positions, normals and UVs in that order. With fewer than three sources ElementAt
            // throws ArgumentOutOfRangeException.
            var vertices = ParseVector3Source(sourcesEls.ElementAt(0)).ToList();
            var normals = ParseVector3Source(sourcesEls.ElementAt(1)).ToList();
            var uvs = ParseVector2Source(sourcesEls.ElementAt(2)).ToList();

            var trianglesEls = mesh.Elements(ns + "triangles");
            var result = trianglesEls.Select(el => GetTrianglesWithMat(el, materialLib, ns));
            var materials = result.Select(el => el.Item2).ToList();
            var triangles = result.Select(el => el.Item1).ToList();

            return new Mesh
            {
                Materials = materials,
                Vertices = vertices,
                Normals = normals,
                Triangles = triangles,
                UVs = uvs,
            };
        }

        private static Tuple<List<uint>, Material> GetTrianglesWithMat(XElement triangleEl, IDictionary<string, Material> materialLib, XNamespace colladaNs)
        {
            var pEl = triangleEl.Element(colladaNs + "p");
            var indices = ParsePElement(pEl);
            var matSource = triangleEl.Attribute("material").Value;
            // The material attribute must be a key of materialLib, which holds the material ids,
            // or KeyNotFoundException is thrown.
            var mat = materialLib[matSource];
            return new Tuple<List<uint>, Material>(indices, mat);
        }

        /// <summary>
        /// Every p value is parsed as one flat index list with no grouping by input offset. Values
        /// are separated by any run of whitespace, including newlines.
        /// </summary>
        private static List<uint> ParsePElement(XElement pEl)
        {
            var arrayAsString = pEl.Value;
            var arrayStringValues = arrayAsString.Split(new[] { ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            return Array.ConvertAll(arrayStringValues, s => uint.Parse(s, System.Globalization.CultureInfo.InvariantCulture)).ToList();
        }

        private static List<Vector2> ParseVector2Source(XElement sourceEl)
        {
            var floatArraySource = sourceEl.Elements().First();
            var arrayAsString = floatArraySource.Value;
            // Empty UV text gives an empty list. Positions and normals give an empty list in the
            // same case, because splitting with RemoveEmptyEntries yields no values.
            if (string.IsNullOrEmpty(arrayAsString))
            {
                return new List<Vector2>();
            }
            var floatValues = CreateFloatArray(arrayAsString);
            return BuildVector2Array(floatValues);
        }

        private static List<Vector2> BuildVector2Array(float[] arrayFloatValues)
        {
            // Values are paired in order, so 1 2 3 4 gives (1,2) and (3,4). An odd count makes the
            // last pair read past the array and throw IndexOutOfRangeException.
            var vectorList = new List<Vector2>(arrayFloatValues.Length / 2);
            for (var i = 0; i < arrayFloatValues.Length; i += 2)
            {
                var vector = new Vector2(arrayFloatValues[i], arrayFloatValues[i + 1]);
                vectorList.Add(vector);
            }
            return vectorList;
        }

        private static List<Vector3> ParseVector3Source(XElement sourceEl)
        {
            var floatArraySource = sourceEl.Elements().First();
            var arrayAsString = floatArraySource.Value;
            var floatValues = CreateFloatArray(arrayAsString);
            return BuildVector3Array(floatValues);
        }

        private static List<Vector3> BuildVector3Array(float[] arrayFloatValues)
        {
            // Values are grouped in threes, so six values give two vectors, and a count not
            // divisible by three throws IndexOutOfRangeException.
            var vectorList = new List<Vector3>(arrayFloatValues.Length / 3);
            for (var i = 0; i < arrayFloatValues.Length; i += 3)
            {
                var vector = new Vector3(arrayFloatValues[i], arrayFloatValues[i + 1], arrayFloatValues[i + 2]);
                vectorList.Add(vector);
            }
            return vectorList;
        }

        private static float[] CreateFloatArray(string arrayValuesString)
        {
            // Splitting on spaces, tabs and line breaks with empty entries removed accepts any
            // whitespace layout of the array text.
            var floatValuesAsString = arrayValuesString.Split(new[] { ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            return Array.ConvertAll(floatValuesAsString, s => float.Parse(s, System.Globalization.CultureInfo.InvariantCulture));
        }
    }
}
