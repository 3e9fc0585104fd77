// Stand-in for SolidWorks.Interop.sldworks components, transforms, bodies, faces, features and
// tessellation (IComponent2/Component2, IMathTransform/MathTransform, IBody2/Body2,
// IFace2/Face2, IEntity, IFeature/Feature, ITessellation/Tessellation): a host program or test
// builds components with transforms, children and bodies, and bodies from faces given as
// triangles; Tessellation turns those faces into the vertex, facet and fin lists that ViewR's
// add-in (083 SwTesselation) reads.
using System.Collections.Generic;
using System.Linq;
using SolidWorks.Interop.swconst;

namespace SolidWorks.Interop.sldworks
{
    public interface IComponent2
    {
        bool HasMaterialPropertyValues();

        object MaterialPropertyValues { get; }

        object GetModelDoc2();

        string Name2 { get; }

        int GetSuppression();

        int GetSuppression2();

        MathTransform Transform2 { get; }

        object GetRenderMaterials();

        object GetChildren();

        object GetBodies3(int bodyType, out object bodiesInfo);
    }

    public class Component2 : IComponent2
    {
        public Component2(string name2)
        {
            Name2 = name2;
        }

        /// <summary>
        /// Path-like instance name, e.g. "Asm-1/Part-2".
        /// </summary>
        public string Name2 { get; set; }

        /// <summary>
        /// Colour of the component (see ModelDoc2.MaterialPropertyValues); null when it has none.
        /// </summary>
        public object MaterialPropertyValues { get; set; }

        /// <summary>
        /// The part or assembly document the component shows.
        /// </summary>
        public ModelDoc2 ModelDoc { get; set; }

        public int Suppression { get; set; } = (int)swComponentSuppressionState_e.swComponentFullyResolved;

        /// <summary>
        /// Placement in the parent; null for none.
        /// </summary>
        public MathTransform Transform2 { get; set; }

        public object[] RenderMaterials { get; set; }

        public List<Component2> Children { get; } = new List<Component2>();

        public List<Body2> Bodies { get; } = new List<Body2>();

        public bool HasMaterialPropertyValues()
        {
            return MaterialPropertyValues != null;
        }

        public object GetModelDoc2()
        {
            return ModelDoc;
        }

        public int GetSuppression()
        {
            return Suppression;
        }

        public int GetSuppression2()
        {
            return Suppression;
        }

        public object GetRenderMaterials()
        {
            return RenderMaterials;
        }

        public object GetChildren()
        {
            return Children.Cast<object>().ToArray();
        }

        public object GetBodies3(int bodyType, out object bodiesInfo)
        {
            bodiesInfo = null;
            return Bodies.Cast<object>().ToArray();
        }
    }

    public interface IMathTransform
    {
        object ArrayData { get; }
    }

    public class MathTransform : IMathTransform
    {
        /// <summary>
        /// 16 values: the 3x3 rotation (0-8), the translation (9-11), the scale (12), unused (13-15).
        /// </summary>
        public MathTransform(double[] arrayData)
        {
            ArrayData = arrayData;
        }

        public object ArrayData { get; set; }
    }

    public interface IEntity
    {
        bool Select(bool append);
    }

    public interface IFeature
    {
        object GetMaterialPropertyValues();
    }

    public class Feature : IFeature
    {
        public object MaterialPropertyValues { get; set; }

        public object GetMaterialPropertyValues()
        {
            return MaterialPropertyValues;
        }
    }

    public interface IBody2
    {
        object GetTessellation(object faceList);

        object MaterialPropertyValues2 { get; }

        string Name { get; }

        object GetFirstFace();
    }

    public class Body2 : IBody2
    {
        public Body2(string name, params Face2[] faces)
        {
            Name = name;
            foreach (Face2 face in faces)
            {
                face.Body = this;
                Faces.Add(face);
            }
        }

        public string Name { get; set; }

        public object MaterialPropertyValues2 { get; set; }

        public List<Face2> Faces { get; } = new List<Face2>();

        public object GetTessellation(object faceList)
        {
            return new Tessellation(this);
        }

        public object GetFirstFace()
        {
            return Faces.FirstOrDefault();
        }
    }

    public interface IFace2
    {
        object MaterialPropertyValues { get; }

        object GetFeature();

        object GetBody();

        object GetNextFace();
    }

    public class Face2 : IFace2, IEntity
    {
        /// <summary>
        /// Vertex positions x, y, z, ... of the face's triangles.
        /// </summary>
        public double[] Points { get; set; }

        /// <summary>
        /// One normal x, y, z per point; null gives zero normals.
        /// </summary>
        public double[] Normals { get; set; }

        /// <summary>
        /// Three point indices per triangle.
        /// </summary>
        public int[] Triangles { get; set; }

        public object MaterialPropertyValues { get; set; }

        public Feature Feature { get; set; } = new Feature();

        public Body2 Body { get; set; }

        public bool Selected { get; private set; }

        public object GetFeature()
        {
            return Feature;
        }

        public object GetBody()
        {
            return Body;
        }

        public object GetNextFace()
        {
            int index = Body.Faces.IndexOf(this);
            return index + 1 < Body.Faces.Count ? Body.Faces[index + 1] : null;
        }

        public bool Select(bool append)
        {
            Selected = true;
            return true;
        }
    }

    public interface ITessellation
    {
        bool NeedFaceFacetMap { get; set; }

        bool NeedVertexParams { get; set; }

        bool NeedVertexNormal { get; set; }

        bool ImprovedQuality { get; set; }

        int MatchType { get; set; }

        bool Tessellate();

        int GetVertexCount();

        object GetVertexPoint(int vertexId);

        object GetVertexNormal(int vertexId);

        object GetFaceFacets(object face);

        object GetFacetFins(int facetId);

        object GetFinVertices(int finId);
    }

    /// <summary>
    /// Vertices are the faces' points in face order; each triangle is a facet of three fins, a fin
    /// being the edge from one corner to the next (start vertex first).
    /// </summary>
    public class Tessellation : ITessellation
    {
        private readonly Body2 m_Body;
        private readonly List<double[]> m_Points = new List<double[]>();
        private readonly List<double[]> m_Normals = new List<double[]>();
        private readonly List<int[]> m_Facets = new List<int[]>();
        private readonly List<int[]> m_Fins = new List<int[]>();
        private readonly Dictionary<Face2, int[]> m_FaceFacets = new Dictionary<Face2, int[]>();

        public Tessellation(Body2 body)
        {
            m_Body = body;
        }

        public bool NeedFaceFacetMap { get; set; }
        public bool NeedVertexParams { get; set; }
        public bool NeedVertexNormal { get; set; }
        public bool ImprovedQuality { get; set; }
        public int MatchType { get; set; }

        public bool Tessellate()
        {
            m_Points.Clear();
            m_Normals.Clear();
            m_Facets.Clear();
            m_Fins.Clear();
            m_FaceFacets.Clear();
            foreach (Face2 face in m_Body.Faces)
            {
                int offset = m_Points.Count;
                int pointCount = face.Points == null ? 0 : face.Points.Length / 3;
                for (int i = 0; i < pointCount; i++)
                {
                    m_Points.Add(new[] { face.Points[3 * i], face.Points[3 * i + 1], face.Points[3 * i + 2] });
                    m_Normals.Add(face.Normals == null
                        ? new double[3]
                        : new[] { face.Normals[3 * i], face.Normals[3 * i + 1], face.Normals[3 * i + 2] });
                }

                var facets = new List<int>();
                int[] triangles = face.Triangles ?? new int[0];
                for (int t = 0; t + 2 < triangles.Length; t += 3)
                {
                    var fins = new int[3];
                    for (int k = 0; k < 3; k++)
                    {
                        fins[k] = m_Fins.Count;
                        m_Fins.Add(new[] { offset + triangles[t + k], offset + triangles[t + (k + 1) % 3] });
                    }
                    facets.Add(m_Facets.Count);
                    m_Facets.Add(fins);
                }
                m_FaceFacets[face] = facets.ToArray();
            }
            return true;
        }

        public int GetVertexCount()
        {
            return m_Points.Count;
        }

        public object GetVertexPoint(int vertexId)
        {
            return m_Points[vertexId];
        }

        public object GetVertexNormal(int vertexId)
        {
            return m_Normals[vertexId];
        }

        /// <summary>
        /// The facet ids of a face of this body; null for any other face.
        /// </summary>
        public object GetFaceFacets(object face)
        {
            int[] facets;
            return face is Face2 face2 && m_FaceFacets.TryGetValue(face2, out facets) ? facets : null;
        }

        public object GetFacetFins(int facetId)
        {
            return m_Facets[facetId];
        }

        public object GetFinVertices(int finId)
        {
            return m_Fins[finId];
        }
    }
}
