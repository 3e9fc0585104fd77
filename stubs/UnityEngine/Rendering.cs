// Stands in for Unity's rendering objects (Renderer and its kinds, Mesh, MeshFilter, Material,
// Shader, textures, Sprite, Camera, Light, ReflectionProbe, Graphics, Gizmos, RenderSettings):
// plain objects that hold their data. Nothing is drawn; a render leaves the target's pixels as
// they are. Camera maths (matrices, screen rays) is real.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.Rendering;

namespace UnityEngine
{
    public enum LightShadows { None = 0, Hard = 1, Soft = 2 }
    public enum LightType { Spot = 0, Directional = 1, Point = 2, Area = 3 }
    public enum CameraClearFlags { Skybox = 1, SolidColor = 2, Color = 2, Depth = 3, Nothing = 4 }
    public enum StereoTargetEyeMask { None = 0, Left = 1, Right = 2, Both = 3 }
    public enum MeshTopology { Triangles = 0, Quads = 2, Lines = 3, LineStrip = 4, Points = 5 }
    public enum LineTextureMode { Stretch = 0, Tile = 1, DistributePerSegment = 2, RepeatPerSegment = 3 }
    public enum LineAlignment { View = 0, TransformZ = 1 }
    public enum TextureFormat { Alpha8 = 1, ARGB4444 = 2, RGB24 = 3, RGBA32 = 4, ARGB32 = 5, RGB565 = 7, R16 = 9, DXT1 = 10, DXT5 = 12, RGBA4444 = 13, BGRA32 = 14, RHalf = 15, RGHalf = 16, RGBAHalf = 17, RFloat = 18, RGFloat = 19, RGBAFloat = 20 }
    public enum RenderTextureFormat { ARGB32 = 0, Depth = 1, ARGBHalf = 2, Shadowmap = 3, RGB565 = 4, ARGB4444 = 5, ARGB1555 = 6, Default = 7, ARGB2101010 = 8, DefaultHDR = 9, ARGBFloat = 11, RFloat = 14 }
    public enum RenderTextureReadWrite { Default = 0, Linear = 1, sRGB = 2 }
    public enum TextureWrapMode { Repeat = 0, Clamp = 1, Mirror = 2, MirrorOnce = 3 }
    public enum FilterMode { Point = 0, Bilinear = 1, Trilinear = 2 }
    public enum CubemapFace { Unknown = -1, PositiveX = 0, NegativeX = 1, PositiveY = 2, NegativeY = 3, PositiveZ = 4, NegativeZ = 5 }
    public enum SpriteMeshType { FullRect = 0, Tight = 1 }

    public struct LayerMask
    {
        int m_Mask;
        public int value { get => m_Mask; set => m_Mask = value; }
        public static implicit operator int(LayerMask m) => m.m_Mask;
        public static implicit operator LayerMask(int i) => new LayerMask { m_Mask = i };
        static readonly string[] s_Names = { "Default", "TransparentFX", "Ignore Raycast", "", "Water", "UI" };
        /// <summary>Host side: layer names 8..31 as the project's tag manager would hold them.</summary>
        public static readonly Dictionary<int, string> UserLayers = new Dictionary<int, string>();
        public static string LayerToName(int layer) => layer >= 0 && layer < s_Names.Length ? s_Names[layer] : UserLayers.TryGetValue(layer, out var n) ? n : "";
        public static int NameToLayer(string name)
        {
            int i = Array.IndexOf(s_Names, name);
            if (i >= 0 && name.Length > 0) return i;
            foreach (var e in UserLayers) if (e.Value == name) return e.Key;
            return -1;
        }
        public static int GetMask(params string[] names) { int m = 0; foreach (var n in names) { int l = NameToLayer(n); if (l >= 0) m |= 1 << l; } return m; }
    }

    // ---- meshes ----
    public sealed class Mesh : Object
    {
        Vector3[] m_Vertices = new Vector3[0], m_Normals = new Vector3[0];
        Vector4[] m_Tangents = new Vector4[0];
        Vector2[] m_Uv = new Vector2[0], m_Uv2 = new Vector2[0], m_Uv3 = new Vector2[0], m_Uv4 = new Vector2[0];
        Color[] m_Colors = new Color[0];
        List<int[]> m_Indices = new List<int[]> { new int[0] };
        List<MeshTopology> m_Topology = new List<MeshTopology> { MeshTopology.Triangles };
        List<KeyValuePair<string, Vector3[][]>> m_BlendShapes = new List<KeyValuePair<string, Vector3[][]>>();
        Bounds m_Bounds;

        public Mesh() { }
        public IndexFormat indexFormat { get; set; } = IndexFormat.UInt16;
        public bool isReadable => true;
        public int vertexCount => m_Vertices.Length;
        public Vector3[] vertices { get => (Vector3[])m_Vertices.Clone(); set { m_Vertices = Copy(value); RecalculateBounds(); } }
        public Vector3[] normals { get => (Vector3[])m_Normals.Clone(); set => m_Normals = Copy(value); }
        public Vector4[] tangents { get => (Vector4[])m_Tangents.Clone(); set => m_Tangents = Copy(value); }
        public Vector2[] uv { get => (Vector2[])m_Uv.Clone(); set => m_Uv = Copy(value); }
        public Vector2[] uv2 { get => (Vector2[])m_Uv2.Clone(); set => m_Uv2 = Copy(value); }
        public Vector2[] uv3 { get => (Vector2[])m_Uv3.Clone(); set => m_Uv3 = Copy(value); }
        public Vector2[] uv4 { get => (Vector2[])m_Uv4.Clone(); set => m_Uv4 = Copy(value); }
        public Color[] colors { get => (Color[])m_Colors.Clone(); set => m_Colors = Copy(value); }
        public Color32[] colors32 { get => m_Colors.Select(c => (Color32)c).ToArray(); set => m_Colors = value?.Select(c => (Color)c).ToArray() ?? new Color[0]; }
        public int[] triangles
        {
            get => Enumerable.Range(0, subMeshCount).Where(i => m_Topology[i] == MeshTopology.Triangles).SelectMany(i => m_Indices[i]).ToArray();
            set { m_Indices = new List<int[]> { Copy(value) }; m_Topology = new List<MeshTopology> { MeshTopology.Triangles }; RecalculateBounds(); }
        }
        public int subMeshCount
        {
            get => m_Indices.Count;
            set
            {
                while (m_Indices.Count < value) { m_Indices.Add(new int[0]); m_Topology.Add(MeshTopology.Triangles); }
                if (m_Indices.Count > value) { m_Indices.RemoveRange(value, m_Indices.Count - value); m_Topology.RemoveRange(value, m_Topology.Count - value); }
            }
        }
        public Bounds bounds { get => m_Bounds; set => m_Bounds = value; }
        static T[] Copy<T>(T[] a) => a == null ? new T[0] : (T[])a.Clone();

        public void SetVertices(List<Vector3> v) => vertices = v.ToArray();
        public void SetVertices(Vector3[] v) => vertices = v;
        public void GetVertices(List<Vector3> v) { v.Clear(); v.AddRange(m_Vertices); }
        public void SetNormals(List<Vector3> n) => normals = n.ToArray();
        public void SetNormals(Vector3[] n) => normals = n;
        public void GetNormals(List<Vector3> n) { n.Clear(); n.AddRange(m_Normals); }
        public void SetTangents(List<Vector4> t) => tangents = t.ToArray();
        public void SetColors(List<Color> c) => colors = c.ToArray();
        public void SetColors(Color[] c) => colors = c;
        public void SetColors(List<Color32> c) => colors32 = c.ToArray();
        public void SetColors(Color32[] c) => colors32 = c;
        public void SetUVs(int channel, List<Vector2> uvs) => SetUVs(channel, uvs.ToArray());
        public void SetUVs(int channel, Vector2[] uvs)
        {
            switch (channel) { case 0: uv = uvs; break; case 1: uv2 = uvs; break; case 2: uv3 = uvs; break; default: uv4 = uvs; break; }
        }
        public void GetUVs(int channel, List<Vector2> uvs) { uvs.Clear(); uvs.AddRange(channel == 0 ? m_Uv : channel == 1 ? m_Uv2 : channel == 2 ? m_Uv3 : m_Uv4); }
        public void SetTriangles(int[] tris, int submesh) => SetIndices(tris, MeshTopology.Triangles, submesh);
        public void SetTriangles(int[] tris, int submesh, bool calculateBounds) => SetIndices(tris, MeshTopology.Triangles, submesh, calculateBounds);
        public void SetTriangles(List<int> tris, int submesh) => SetIndices(tris.ToArray(), MeshTopology.Triangles, submesh);
        public int[] GetTriangles(int submesh) => m_Topology[submesh] == MeshTopology.Triangles ? Copy(m_Indices[submesh]) : new int[0];
        public void SetIndices(int[] indices, MeshTopology topology, int submesh) => SetIndices(indices, topology, submesh, true);
        public void SetIndices(int[] indices, MeshTopology topology, int submesh, bool calculateBounds)
        {
            if (submesh >= subMeshCount) subMeshCount = submesh + 1;
            m_Indices[submesh] = Copy(indices);
            m_Topology[submesh] = topology;
            if (calculateBounds) RecalculateBounds();
        }
        public void SetIndices(List<int> indices, MeshTopology topology, int submesh) => SetIndices(indices.ToArray(), topology, submesh);
        public int[] GetIndices(int submesh) => Copy(m_Indices[submesh]);
        public MeshTopology GetTopology(int submesh) => m_Topology[submesh];
        public uint GetIndexCount(int submesh) => (uint)m_Indices[submesh].Length;

        public void Clear() => Clear(true);
        public void Clear(bool keepVertexLayout)
        {
            m_Vertices = new Vector3[0]; m_Normals = new Vector3[0]; m_Tangents = new Vector4[0];
            m_Uv = m_Uv2 = m_Uv3 = m_Uv4 = new Vector2[0]; m_Colors = new Color[0];
            m_Indices = new List<int[]> { new int[0] }; m_Topology = new List<MeshTopology> { MeshTopology.Triangles };
            m_Bounds = new Bounds();
        }
        public void RecalculateBounds()
        {
            if (m_Vertices.Length == 0) { m_Bounds = new Bounds(); return; }
            Vector3 mn = m_Vertices[0], mx = m_Vertices[0];
            foreach (var v in m_Vertices) { mn = Vector3.Min(mn, v); mx = Vector3.Max(mx, v); }
            m_Bounds = new Bounds((mn + mx) * 0.5f, mx - mn);
        }
        public void RecalculateNormals()
        {
            var n = new Vector3[m_Vertices.Length];
            var t = triangles;
            for (int i = 0; i + 2 < t.Length; i += 3)
            {
                var f = Vector3.Cross(m_Vertices[t[i + 1]] - m_Vertices[t[i]], m_Vertices[t[i + 2]] - m_Vertices[t[i]]);
                n[t[i]] += f; n[t[i + 1]] += f; n[t[i + 2]] += f;
            }
            for (int i = 0; i < n.Length; i++) n[i] = n[i].normalized;
            m_Normals = n;
        }
        public void RecalculateTangents() => m_Tangents = new Vector4[m_Vertices.Length];
        public void MarkDynamic() { }
        public void UploadMeshData(bool markNoLongerReadable) { }
        public void Optimize() { }

        public int blendShapeCount => m_BlendShapes.Count;
        public void ClearBlendShapes() => m_BlendShapes.Clear();
        public void AddBlendShapeFrame(string shapeName, float frameWeight, Vector3[] deltaVertices, Vector3[] deltaNormals, Vector3[] deltaTangents)
            => m_BlendShapes.Add(new KeyValuePair<string, Vector3[][]>(shapeName, new[] { Copy(deltaVertices), Copy(deltaNormals), Copy(deltaTangents) }));
        public string GetBlendShapeName(int index) => m_BlendShapes[index].Key;
        public int GetBlendShapeIndex(string n) => m_BlendShapes.FindIndex(b => b.Key == n);

        internal override Object CloneAsset()
        {
            var m = (Mesh)base.CloneAsset();
            m.m_Indices = m_Indices.ToList(); m.m_Topology = m_Topology.ToList(); m.m_BlendShapes = m_BlendShapes.ToList();
            return m;
        }

        internal static Mesh CreatePrimitive(PrimitiveType type)
        {
            var m = new Mesh { name = type.ToString() };
            if (type == PrimitiveType.Plane || type == PrimitiveType.Quad)
            {
                float s = type == PrimitiveType.Plane ? 5f : 0.5f;
                m.vertices = type == PrimitiveType.Plane
                    ? new[] { new Vector3(-s, 0, -s), new Vector3(s, 0, -s), new Vector3(s, 0, s), new Vector3(-s, 0, s) }
                    : new[] { new Vector3(-s, -s, 0), new Vector3(s, -s, 0), new Vector3(s, s, 0), new Vector3(-s, s, 0) };
                m.triangles = type == PrimitiveType.Plane ? new[] { 0, 2, 1, 0, 3, 2 } : new[] { 0, 2, 1, 0, 3, 2 };
            }
            else
            {
                // A unit box stands for every closed primitive (sphere, capsule, cylinder, cube).
                var v = new List<Vector3>();
                for (int i = 0; i < 8; i++) v.Add(new Vector3((i & 1) - 0.5f, ((i >> 1) & 1) - 0.5f, ((i >> 2) & 1) - 0.5f));
                m.vertices = v.ToArray();
                m.triangles = new[] { 0, 2, 1, 1, 2, 3, 4, 5, 6, 5, 7, 6, 0, 1, 4, 1, 5, 4, 2, 6, 3, 3, 6, 7, 0, 4, 2, 2, 4, 6, 1, 3, 5, 3, 7, 5 };
            }
            m.RecalculateNormals();
            return m;
        }
    }

    public sealed class MeshFilter : Component
    {
        Mesh m_Mesh;
        bool m_Instanced;
        public Mesh sharedMesh { get => m_Mesh; set { m_Mesh = value; m_Instanced = false; } }
        public Mesh mesh
        {
            get
            {
                if (m_Mesh == null) { m_Mesh = new Mesh(); m_Instanced = true; }
                else if (!m_Instanced) { m_Mesh = (Mesh)m_Mesh.CloneAsset(); m_Mesh.name += " Instance"; m_Instanced = true; }
                return m_Mesh;
            }
            set { m_Mesh = value; m_Instanced = true; }
        }
    }

    // ---- renderers ----
    public class Renderer : Component
    {
        Material[] m_Materials = new Material[0];
        bool m_Instanced;
        bool m_Enabled = true;
        public bool enabled { get => m_Enabled; set => m_Enabled = value; }
        public bool isVisible => m_Enabled && gameObject.activeInHierarchy;
        public ShadowCastingMode shadowCastingMode { get; set; } = ShadowCastingMode.On;
        public bool receiveShadows { get; set; } = true;
        public int sortingOrder { get; set; }
        public int sortingLayerID { get; set; }
        public string sortingLayerName { get; set; } = "Default";
        public uint renderingLayerMask { get; set; } = 1;
        public Material sharedMaterial
        {
            get => m_Materials.Length > 0 ? m_Materials[0] : null;
            set { if (m_Materials.Length == 0) m_Materials = new Material[1]; else m_Materials = (Material[])m_Materials.Clone(); m_Materials[0] = value; m_Instanced = false; }
        }
        public Material[] sharedMaterials { get => (Material[])m_Materials.Clone(); set { m_Materials = value == null ? new Material[0] : (Material[])value.Clone(); m_Instanced = false; } }
        public Material material
        {
            get { Instance(); return m_Materials.Length > 0 ? m_Materials[0] : null; }
            set { sharedMaterial = value; m_Instanced = true; }
        }
        public Material[] materials
        {
            get { Instance(); return (Material[])m_Materials.Clone(); }
            set { sharedMaterials = value; m_Instanced = true; }
        }
        void Instance()
        {
            if (m_Instanced) return;
            m_Materials = m_Materials.Select(m => m == null ? null : new Material(m) { name = m.name + " (Instance)" }).ToArray();
            m_Instanced = true;
        }
        public void GetSharedMaterials(List<Material> m) { m.Clear(); m.AddRange(m_Materials); }
        public virtual Bounds bounds
        {
            get
            {
                var mesh = GetComponent<MeshFilter>()?.sharedMesh ?? (this as SkinnedMeshRenderer)?.sharedMesh;
                return mesh == null ? new Bounds(transform.position, Vector3.zero) : Physics.TransformBounds(mesh.bounds, transform.localToWorldMatrix);
            }
        }
        public MaterialPropertyBlock m_PropertyBlock;
        public void SetPropertyBlock(MaterialPropertyBlock block) => m_PropertyBlock = block;
        public void GetPropertyBlock(MaterialPropertyBlock dest) => dest.CopyFrom(m_PropertyBlock);
    }
    public class MeshRenderer : Renderer { }
    public class SkinnedMeshRenderer : Renderer
    {
        readonly Dictionary<int, float> m_Weights = new Dictionary<int, float>();
        public Mesh sharedMesh { get; set; }
        public Transform[] bones { get; set; } = new Transform[0];
        public Transform rootBone { get; set; }
        public bool updateWhenOffscreen { get; set; }
        public float GetBlendShapeWeight(int index) => m_Weights.TryGetValue(index, out var w) ? w : 0f;
        public void SetBlendShapeWeight(int index, float value) => m_Weights[index] = value;
    }
    public sealed class SpriteRenderer : Renderer
    {
        public Sprite sprite { get; set; }
        public Color color { get; set; } = Color.white;
        public bool flipX { get; set; }
        public bool flipY { get; set; }
    }

    public sealed class LineRenderer : Renderer
    {
        Vector3[] m_Positions = new Vector3[0];
        public int positionCount { get => m_Positions.Length; set => Array.Resize(ref m_Positions, Math.Max(0, value)); }
        public void SetPosition(int index, Vector3 position) => m_Positions[index] = position;
        public Vector3 GetPosition(int index) => m_Positions[index];
        public void SetPositions(Vector3[] positions) { int n = Math.Min(positions.Length, m_Positions.Length); Array.Copy(positions, m_Positions, n); }
        public int GetPositions(Vector3[] positions) { int n = Math.Min(positions.Length, m_Positions.Length); Array.Copy(m_Positions, positions, n); return n; }
        public bool useWorldSpace { get; set; } = true;
        public bool loop { get; set; }
        public float startWidth { get; set; } = 1f;
        public float endWidth { get; set; } = 1f;
        public float widthMultiplier { get; set; } = 1f;
        public AnimationCurve widthCurve { get; set; } = AnimationCurve.Constant(0f, 1f, 1f);
        public Color startColor { get; set; } = Color.white;
        public Color endColor { get; set; } = Color.white;
        public Gradient colorGradient { get; set; } = new Gradient();
        public int numCornerVertices { get; set; }
        public int numCapVertices { get; set; }
        public LineTextureMode textureMode { get; set; }
        public LineAlignment alignment { get; set; }
        public bool generateLightingData { get; set; }
    }

    // Records the positions its transform passes through while emitting, as Unity's trail does.
    public sealed class TrailRenderer : Renderer
    {
        static readonly List<TrailRenderer> s_All = new List<TrailRenderer>();
        readonly List<KeyValuePair<Vector3, float>> m_Points = new List<KeyValuePair<Vector3, float>>();
        public TrailRenderer() { s_All.Add(this); }
        public float time { get; set; } = 5f;
        public float startWidth { get; set; } = 1f;
        public float endWidth { get; set; } = 1f;
        public float widthMultiplier { get; set; } = 1f;
        public AnimationCurve widthCurve { get; set; } = AnimationCurve.Constant(0f, 1f, 1f);
        public Color startColor { get; set; } = Color.white;
        public Color endColor { get; set; } = Color.white;
        public Gradient colorGradient { get; set; } = new Gradient();
        public float minVertexDistance { get; set; } = 0.1f;
        public int numCornerVertices { get; set; }
        public int numCapVertices { get; set; }
        public bool autodestruct { get; set; }
        public bool emitting { get; set; } = true;
        public bool generateLightingData { get; set; }
        public LineTextureMode textureMode { get; set; }
        public LineAlignment alignment { get; set; }
        public int positionCount => m_Points.Count;
        public Vector3 GetPosition(int index) => m_Points[index].Key;
        public int GetPositions(Vector3[] positions) { int n = Math.Min(positions.Length, m_Points.Count); for (int i = 0; i < n; i++) positions[i] = m_Points[i].Key; return n; }
        public void SetPosition(int index, Vector3 position) => m_Points[index] = new KeyValuePair<Vector3, float>(position, m_Points[index].Value);
        public void SetPositions(Vector3[] positions) { for (int i = 0; i < Math.Min(positions.Length, m_Points.Count); i++) SetPosition(i, positions[i]); }
        public void AddPosition(Vector3 position) => m_Points.Add(new KeyValuePair<Vector3, float>(position, Time.time));
        public void AddPositions(Vector3[] positions) { foreach (var p in positions) AddPosition(p); }
        public void Clear() => m_Points.Clear();
        internal override void OnComponentDestroyed() => s_All.Remove(this);

        internal static void UpdateAll()
        {
            foreach (var t in s_All.ToArray())
            {
                if (!t.IsAlive || t.gameObject == null) { s_All.Remove(t); continue; }
                if (!t.gameObject.activeInHierarchy || !t.enabled) continue;
                if (!float.IsInfinity(t.time)) t.m_Points.RemoveAll(p => Time.time - p.Value > t.time);
                var pos = t.transform.position;
                if (t.emitting && (t.m_Points.Count == 0 || (t.m_Points[t.m_Points.Count - 1].Key - pos).magnitude >= t.minVertexDistance)) t.AddPosition(pos);
                if (t.autodestruct && t.m_Points.Count == 0 && !t.emitting) Object.Destroy(t.gameObject);
            }
        }
    }

    public sealed class MaterialPropertyBlock
    {
        internal readonly Dictionary<string, object> m_Values = new Dictionary<string, object>();
        public void SetColor(string n, Color c) => m_Values[n] = c;
        public void SetFloat(string n, float f) => m_Values[n] = f;
        public void SetVector(string n, Vector4 v) => m_Values[n] = v;
        public void SetTexture(string n, Texture t) => m_Values[n] = t;
        public Color GetColor(string n) => m_Values.TryGetValue(n, out var v) && v is Color c ? c : default;
        public float GetFloat(string n) => m_Values.TryGetValue(n, out var v) && v is float f ? f : 0f;
        public void Clear() => m_Values.Clear();
        internal void CopyFrom(MaterialPropertyBlock o) { m_Values.Clear(); if (o != null) foreach (var e in o.m_Values) m_Values[e.Key] = e.Value; }
    }

    // ---- materials and shaders ----
    public class Material : Object
    {
        internal static readonly Material Default = new Material(Shader.Find("Standard")) { name = "Default-Material" };
        Dictionary<string, object> m_Props = new Dictionary<string, object>();
        HashSet<string> m_Keywords = new HashSet<string>();

        public Material(Shader shader) { this.shader = shader; name = shader?.name ?? ""; }
        public Material(Material source)
        {
            shader = source.shader; name = source.name; renderQueue = source.renderQueue; enableInstancing = source.enableInstancing;
            m_Props = new Dictionary<string, object>(source.m_Props);
            m_Keywords = new HashSet<string>(source.m_Keywords);
        }
        public Shader shader { get; set; }
        public int renderQueue { get; set; } = 2000;
        public bool enableInstancing { get; set; }
        public bool doubleSidedGI { get; set; }
        public MaterialGlobalIlluminationFlags globalIlluminationFlags { get; set; }
        public string[] shaderKeywords { get => m_Keywords.ToArray(); set => m_Keywords = new HashSet<string>(value ?? new string[0]); }

        public Color color { get => GetColor("_Color"); set => SetColor("_Color", value); }
        public Texture mainTexture { get => GetTexture("_MainTex"); set => SetTexture("_MainTex", value); }
        public Vector2 mainTextureScale { get => GetTextureScale("_MainTex"); set => SetTextureScale("_MainTex", value); }
        public Vector2 mainTextureOffset { get => GetTextureOffset("_MainTex"); set => SetTextureOffset("_MainTex", value); }

        T Get<T>(string n, T def) => m_Props.TryGetValue(n, out var v) && v is T t ? t : def;
        static string N(int id) => Shader.NameOfID(id);
        public bool HasProperty(string n) => m_Props.ContainsKey(n) || n == "_Color" || n == "_MainTex";
        public bool HasProperty(int id) => HasProperty(N(id));
        public void SetFloat(string n, float v) => m_Props[n] = v;
        public void SetFloat(int id, float v) => SetFloat(N(id), v);
        public float GetFloat(string n) => Get(n, 0f);
        public float GetFloat(int id) => GetFloat(N(id));
        public void SetInt(string n, int v) => m_Props[n] = (float)v;
        public void SetInt(int id, int v) => SetInt(N(id), v);
        public int GetInt(string n) => (int)Get(n, 0f);
        public int GetInt(int id) => GetInt(N(id));
        public void SetColor(string n, Color v) => m_Props[n] = v;
        public void SetColor(int id, Color v) => SetColor(N(id), v);
        public Color GetColor(string n) => Get(n, n == "_Color" ? Color.white : Color.clear);
        public Color GetColor(int id) => GetColor(N(id));
        public void SetVector(string n, Vector4 v) => m_Props[n] = v;
        public void SetVector(int id, Vector4 v) => SetVector(N(id), v);
        public Vector4 GetVector(string n) => Get(n, Vector4.zero);
        public Vector4 GetVector(int id) => GetVector(N(id));
        public void SetTexture(string n, Texture t) => m_Props[n] = t;
        public void SetTexture(int id, Texture t) => SetTexture(N(id), t);
        public Texture GetTexture(string n) => Get<Texture>(n, null);
        public Texture GetTexture(int id) => GetTexture(N(id));
        public void SetTextureScale(string n, Vector2 v) => m_Props[n + "_ST.scale"] = v;
        public void SetTextureScale(int id, Vector2 v) => SetTextureScale(N(id), v);
        public Vector2 GetTextureScale(string n) => Get(n + "_ST.scale", Vector2.one);
        public Vector2 GetTextureScale(int id) => GetTextureScale(N(id));
        public void SetTextureOffset(string n, Vector2 v) => m_Props[n + "_ST.offset"] = v;
        public void SetTextureOffset(int id, Vector2 v) => SetTextureOffset(N(id), v);
        public Vector2 GetTextureOffset(string n) => Get(n + "_ST.offset", Vector2.zero);
        public Vector2 GetTextureOffset(int id) => GetTextureOffset(N(id));
        public string[] GetTexturePropertyNames() => m_Props.Where(p => p.Value is Texture).Select(p => p.Key).ToArray();
        public void EnableKeyword(string k) => m_Keywords.Add(k);
        public void DisableKeyword(string k) => m_Keywords.Remove(k);
        public bool IsKeywordEnabled(string k) => m_Keywords.Contains(k);
        public void SetOverrideTag(string tag, string value) => m_Props["tag:" + tag] = value;
        public string GetTag(string tag, bool searchFallbacks, string defaultValue = "") => m_Props.TryGetValue("tag:" + tag, out var v) ? (string)v : defaultValue;
        public void CopyPropertiesFromMaterial(Material m) { m_Props = new Dictionary<string, object>(m.m_Props); m_Keywords = new HashSet<string>(m.m_Keywords); }
        internal override Object CloneAsset() => new Material(this);
    }
    [Flags] public enum MaterialGlobalIlluminationFlags { None = 0, RealtimeEmissive = 1, BakedEmissive = 2, EmissiveIsBlack = 4, AnyEmissive = 3 }

    public sealed class Shader : Object
    {
        static readonly Dictionary<string, Shader> s_Shaders = new Dictionary<string, Shader>();
        static readonly Dictionary<string, int> s_Ids = new Dictionary<string, int>();
        static readonly List<string> s_Names = new List<string>();
        static readonly Dictionary<string, object> s_Globals = new Dictionary<string, object>();

        Shader(string n) { name = n; }
        /// <summary>Every shader name is found (the stand-in has no shader files to miss).</summary>
        public static Shader Find(string name)
        {
            lock (s_Shaders)
            {
                if (!s_Shaders.TryGetValue(name, out var s)) s_Shaders[name] = s = new Shader(name);
                return s;
            }
        }
        public bool isSupported => true;
        public int renderQueue { get; set; } = 2000;
        public static int PropertyToID(string name)
        {
            lock (s_Ids)
            {
                if (!s_Ids.TryGetValue(name, out var id)) { id = s_Names.Count; s_Names.Add(name); s_Ids[name] = id; }
                return id;
            }
        }
        internal static string NameOfID(int id) { lock (s_Ids) return id >= 0 && id < s_Names.Count ? s_Names[id] : "#" + id; }
        public static void SetGlobalVector(string n, Vector4 v) => s_Globals[n] = v;
        public static void SetGlobalVector(int id, Vector4 v) => SetGlobalVector(NameOfID(id), v);
        public static Vector4 GetGlobalVector(string n) => s_Globals.TryGetValue(n, out var v) ? (Vector4)v : Vector4.zero;
        public static Vector4 GetGlobalVector(int id) => GetGlobalVector(NameOfID(id));
        public static void SetGlobalFloat(string n, float v) => s_Globals[n] = v;
        public static void SetGlobalFloat(int id, float v) => SetGlobalFloat(NameOfID(id), v);
        public static float GetGlobalFloat(string n) => s_Globals.TryGetValue(n, out var v) ? (float)v : 0f;
        public static float GetGlobalFloat(int id) => GetGlobalFloat(NameOfID(id));
        public static void SetGlobalColor(string n, Color v) => s_Globals[n] = (Vector4)v;
        public static void SetGlobalColor(int id, Color v) => SetGlobalColor(NameOfID(id), v);
        public static void SetGlobalMatrix(string n, Matrix4x4 v) => s_Globals[n] = v;
        public static void SetGlobalTexture(string n, Texture v) => s_Globals[n] = v;
        public static void SetGlobalInt(string n, int v) => s_Globals[n] = (float)v;
        public static void EnableKeyword(string k) => s_Globals["kw:" + k] = true;
        public static void DisableKeyword(string k) => s_Globals.Remove("kw:" + k);
        internal override Object CloneAsset() => this;
    }

    // ---- cameras and lights ----
    public sealed class Camera : Behaviour
    {
        public enum MonoOrStereoscopicEye { Left = 0, Right = 1, Mono = 2 }
        public enum StereoscopicEye { Left = 0, Right = 1 }

        static readonly List<Camera> s_All = new List<Camera>();
        public Camera() { s_All.Add(this); }
        internal override void OnComponentDestroyed() => s_All.Remove(this);

        public static Camera main => s_All.FirstOrDefault(c => c.IsAlive && c.enabled && c.gameObject.activeInHierarchy && c.gameObject.CompareTag("MainCamera"));
        public static Camera current { get; private set; }
        public static Camera[] allCameras => s_All.Where(c => c.IsAlive && c.enabled && c.gameObject.activeInHierarchy).ToArray();
        public static int allCamerasCount => allCameras.Length;

        float? m_Aspect;
        Matrix4x4? m_Projection, m_WorldToCamera;
        readonly Matrix4x4[] m_StereoProjection = { Matrix4x4.identity, Matrix4x4.identity };

        public float fieldOfView { get; set; } = 60f;
        public float nearClipPlane { get; set; } = 0.3f;
        public float farClipPlane { get; set; } = 1000f;
        public bool orthographic { get; set; }
        public float orthographicSize { get; set; } = 5f;
        public float depth { get; set; }
        public int cullingMask { get; set; } = -1;
        public int eventMask { get; set; } = -1;
        public CameraClearFlags clearFlags { get; set; } = CameraClearFlags.Skybox;
        public Color backgroundColor { get; set; } = new Color(0.19f, 0.3f, 0.47f, 0f);
        public RenderTexture targetTexture { get; set; }
        public int targetDisplay { get; set; }
        public Rect rect { get; set; } = new Rect(0, 0, 1, 1);
        public StereoTargetEyeMask stereoTargetEye { get; set; } = StereoTargetEyeMask.Both;
        public float stereoSeparation { get; set; } = 0.022f;
        public float stereoConvergence { get; set; } = 10f;
        public bool stereoEnabled => false;
        public bool allowMSAA { get; set; } = true;
        public bool allowHDR { get; set; } = true;
        public bool useOcclusionCulling { get; set; } = true;
        public DepthTextureMode depthTextureMode { get; set; }

        int TargetWidth => targetTexture != null ? targetTexture.width : Display.displays.Length > targetDisplay ? Display.displays[targetDisplay].renderingWidth : Screen.width;
        int TargetHeight => targetTexture != null ? targetTexture.height : Display.displays.Length > targetDisplay ? Display.displays[targetDisplay].renderingHeight : Screen.height;
        public Rect pixelRect
        {
            get { var r = rect; return new Rect(r.x * TargetWidth, r.y * TargetHeight, r.width * TargetWidth, r.height * TargetHeight); }
            set => rect = new Rect(value.x / TargetWidth, value.y / TargetHeight, value.width / TargetWidth, value.height / TargetHeight);
        }
        public int pixelWidth => (int)pixelRect.width;
        public int pixelHeight => (int)pixelRect.height;
        public float aspect { get => m_Aspect ?? (pixelHeight > 0 ? (float)pixelWidth / pixelHeight : 1f); set => m_Aspect = value; }
        public void ResetAspect() => m_Aspect = null;

        public Matrix4x4 projectionMatrix
        {
            get => m_Projection ?? (orthographic
                ? Matrix4x4.Ortho(-orthographicSize * aspect, orthographicSize * aspect, -orthographicSize, orthographicSize, nearClipPlane, farClipPlane)
                : Matrix4x4.Perspective(fieldOfView, aspect, nearClipPlane, farClipPlane));
            set => m_Projection = value;
        }
        public void ResetProjectionMatrix() => m_Projection = null;
        public Matrix4x4 worldToCameraMatrix
        {
            get => m_WorldToCamera ?? Matrix4x4.Scale(new Vector3(1, 1, -1)) * transform.worldToLocalMatrix;
            set => m_WorldToCamera = value;
        }
        public void ResetWorldToCameraMatrix() => m_WorldToCamera = null;
        public Matrix4x4 cameraToWorldMatrix => worldToCameraMatrix.inverse;
        public Matrix4x4 GetStereoProjectionMatrix(StereoscopicEye eye) => m_StereoProjection[(int)eye];
        public void SetStereoProjectionMatrix(StereoscopicEye eye, Matrix4x4 m) => m_StereoProjection[(int)eye] = m;
        public void ResetStereoProjectionMatrices() { m_StereoProjection[0] = m_StereoProjection[1] = projectionMatrix; }

        public Vector3 WorldToViewportPoint(Vector3 p)
        {
            var v = projectionMatrix * (Vector4)worldToCameraMatrix.MultiplyPoint3x4(p).ToPoint();
            float w = v.w == 0f ? 1f : v.w;
            return new Vector3((v.x / w + 1f) * 0.5f, (v.y / w + 1f) * 0.5f, -worldToCameraMatrix.MultiplyPoint3x4(p).z);
        }
        public Vector3 WorldToScreenPoint(Vector3 p)
        {
            var v = WorldToViewportPoint(p); var r = pixelRect;
            return new Vector3(r.x + v.x * r.width, r.y + v.y * r.height, v.z);
        }
        public Vector3 ViewportToWorldPoint(Vector3 p)
        {
            var inv = (projectionMatrix * worldToCameraMatrix).inverse;
            var near = inv.MultiplyPoint(new Vector3(p.x * 2f - 1f, p.y * 2f - 1f, -1f));
            var far = inv.MultiplyPoint(new Vector3(p.x * 2f - 1f, p.y * 2f - 1f, 1f));
            var origin = orthographic ? near : transform.position;
            var dir = (far - near).normalized;
            float along = Vector3.Dot(dir, transform.forward);
            return origin + dir * (orthographic ? p.z : (along != 0f ? p.z / along : p.z));
        }
        public Vector3 ScreenToWorldPoint(Vector3 p) { var r = pixelRect; return ViewportToWorldPoint(new Vector3((p.x - r.x) / r.width, (p.y - r.y) / r.height, p.z)); }
        public Vector3 ScreenToViewportPoint(Vector3 p) { var r = pixelRect; return new Vector3((p.x - r.x) / r.width, (p.y - r.y) / r.height, p.z); }
        public Vector3 ViewportToScreenPoint(Vector3 p) { var r = pixelRect; return new Vector3(r.x + p.x * r.width, r.y + p.y * r.height, p.z); }
        public Ray ViewportPointToRay(Vector3 p)
        {
            var inv = (projectionMatrix * worldToCameraMatrix).inverse;
            var near = inv.MultiplyPoint(new Vector3(p.x * 2f - 1f, p.y * 2f - 1f, -1f));
            var far = inv.MultiplyPoint(new Vector3(p.x * 2f - 1f, p.y * 2f - 1f, 1f));
            return new Ray(near, far - near);
        }
        public Ray ScreenPointToRay(Vector3 p) => ViewportPointToRay(ScreenToViewportPoint(p));

        public void Render() { current = this; current = null; }
        public bool RenderToCubemap(Cubemap cubemap) => true;
        public bool RenderToCubemap(Cubemap cubemap, int faceMask) => true;
        public bool RenderToCubemap(RenderTexture cubemap) => true;
        public bool RenderToCubemap(RenderTexture cubemap, int faceMask) => true;
        public bool RenderToCubemap(RenderTexture cubemap, int faceMask, MonoOrStereoscopicEye stereoEye) => true;
        public void CopyFrom(Camera other)
        {
            fieldOfView = other.fieldOfView; nearClipPlane = other.nearClipPlane; farClipPlane = other.farClipPlane; orthographic = other.orthographic;
            orthographicSize = other.orthographicSize; depth = other.depth; cullingMask = other.cullingMask; clearFlags = other.clearFlags;
            backgroundColor = other.backgroundColor; rect = other.rect; targetTexture = other.targetTexture; targetDisplay = other.targetDisplay;
            transform.position = other.transform.position; transform.rotation = other.transform.rotation;
        }
    }
    [Flags] public enum DepthTextureMode { None = 0, Depth = 1, DepthNormals = 2, MotionVectors = 4 }
    static class VectorExt { public static Vector4 ToPoint(this Vector3 v) => new Vector4(v.x, v.y, v.z, 1f); }

    public sealed class Light : Behaviour
    {
        public LightType type { get; set; } = LightType.Point;
        public Color color { get; set; } = Color.white;
        public float intensity { get; set; } = 1f;
        public float range { get; set; } = 10f;
        public float spotAngle { get; set; } = 30f;
        public float bounceIntensity { get; set; } = 1f;
        public LightShadows shadows { get; set; }
        public float shadowStrength { get; set; } = 1f;
        public int cullingMask { get; set; } = -1;
    }

    public sealed class ReflectionProbe : Behaviour
    {
        public Texture customBakedTexture { get; set; }
        public Texture bakedTexture { get; set; }
        public ReflectionProbeMode mode { get; set; }
        public float intensity { get; set; } = 1f;
        public Vector3 size { get; set; } = new Vector3(10, 10, 10);
        public int RenderProbe() => 0;
    }

    public sealed class Skybox : Behaviour { public Material material { get; set; } }
    public sealed class Canvas : Behaviour
    {
        public RenderMode renderMode { get; set; }
        public Camera worldCamera { get; set; }
        public float scaleFactor { get; set; } = 1f;
        public int sortingOrder { get; set; }
        public bool overrideSorting { get; set; }
        public int targetDisplay { get; set; }
        public float planeDistance { get; set; } = 100f;
        public Canvas rootCanvas { get { Canvas c = this; for (var t = transform.parent; t != null; t = t.parent) { var p = t.GetComponent<Canvas>(); if (p != null) c = p; } return c; } }
        public static void ForceUpdateCanvases() { }
    }
    public enum RenderMode { ScreenSpaceOverlay = 0, ScreenSpaceCamera = 1, WorldSpace = 2 }
    public sealed class CanvasGroup : Behaviour
    {
        public float alpha { get; set; } = 1f;
        public bool interactable { get; set; } = true;
        public bool blocksRaycasts { get; set; } = true;
        public bool ignoreParentGroups { get; set; }
    }
    public sealed class CanvasRenderer : Component
    {
        public Color GetColor() => m_Color;
        public void SetColor(Color c) => m_Color = c;
        Color m_Color = Color.white;
        public void SetAlpha(float a) => m_Color.a = a;
        public float GetAlpha() => m_Color.a;
        public bool cull { get; set; }
    }

    public static class RenderSettings
    {
        public static Material skybox { get; set; }
        public static Color ambientLight { get; set; } = new Color(0.2f, 0.2f, 0.2f);
        public static float ambientIntensity { get; set; } = 1f;
        public static AmbientMode ambientMode { get; set; }
        public static Texture customReflection { get; set; }
        public static DefaultReflectionMode defaultReflectionMode { get; set; }
        public static float reflectionIntensity { get; set; } = 1f;
        public static bool fog { get; set; }
        public static Color fogColor { get; set; } = Color.gray;
        public static Light sun { get; set; }
    }

    public static class Graphics
    {
        public static void CopyTexture(Texture src, Texture dst) => CopyTexture(src, 0, 0, dst, 0, 0);
        public static void CopyTexture(Texture src, int srcElement, int srcMip, Texture dst, int dstElement, int dstMip)
        {
            if (src is Texture2D s && dst is Texture2D d) d.SetPixels32(s.GetPixels32());
            else if (src is RenderTexture rs && dst is RenderTexture rd) rd.m_Pixels = (Color32[])rs.m_Pixels.Clone();
        }
        public static void Blit(Texture source, RenderTexture dest)
        {
            if (dest == null) return;
            if (source is Texture2D s && s.width == dest.width && s.height == dest.height) dest.m_Pixels = s.GetPixels32();
            else if (source is RenderTexture r && r.width == dest.width && r.height == dest.height) dest.m_Pixels = (Color32[])r.m_Pixels.Clone();
        }
        public static void Blit(Texture source, RenderTexture dest, Material mat) => Blit(source, dest);
        public static void DrawMesh(Mesh mesh, Matrix4x4 matrix, Material material, int layer) { }
    }

    public static class Gizmos
    {
        public static Color color { get; set; } = Color.white;
        public static Matrix4x4 matrix { get; set; } = Matrix4x4.identity;
        public static void DrawLine(Vector3 from, Vector3 to) { }
        public static void DrawRay(Vector3 from, Vector3 direction) { }
        public static void DrawRay(Ray r) { }
        public static void DrawSphere(Vector3 center, float radius) { }
        public static void DrawWireSphere(Vector3 center, float radius) { }
        public static void DrawCube(Vector3 center, Vector3 size) { }
        public static void DrawWireCube(Vector3 center, Vector3 size) { }
        public static void DrawMesh(Mesh mesh, Vector3 position, Quaternion rotation, Vector3 scale) { }
        public static void DrawFrustum(Vector3 center, float fov, float maxRange, float minRange, float aspect) { }
    }
}

namespace UnityEngine.Rendering
{
    public enum ShadowCastingMode { Off = 0, On = 1, TwoSided = 2, ShadowsOnly = 3 }
    public enum IndexFormat { UInt16 = 0, UInt32 = 1 }
    public enum TextureDimension { Unknown = -1, None = 0, Any = 1, Tex2D = 2, Tex3D = 3, Cube = 4, Tex2DArray = 5, CubeArray = 6 }
    public enum AmbientMode { Skybox = 0, Trilight = 1, Flat = 3, Custom = 4 }
    public enum DefaultReflectionMode { Skybox = 0, Custom = 1 }
    public enum ReflectionProbeMode { Baked = 0, Realtime = 1, Custom = 2 }
}
