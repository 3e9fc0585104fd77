// Stands in for Unity's rendering objects (Renderer and its kinds, Mesh, MeshFilter, Material,
// Shader, Camera, Light, ReflectionProbe, Canvas, CanvasGroup, Graphics, Gizmos, RenderSettings,
// LayerMask): plain objects that hold their data. Nothing is drawn. Camera rays are real.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.Rendering;

namespace UnityEngine
{
    public enum LightShadows { None = 0, Hard = 1, Soft = 2 }
    public enum CameraClearFlags { Skybox = 1, SolidColor = 2, Depth = 3, Nothing = 4 }
    public enum StereoTargetEyeMask { None = 0, Left = 1, Right = 2, Both = 3 }
    public enum MeshTopology { Triangles = 0, Quads = 2, Lines = 3, LineStrip = 4, Points = 5 }
    public enum LineTextureMode { Stretch = 0, Tile = 1, DistributePerSegment = 2, RepeatPerSegment = 3 }

    public struct LayerMask
    {
        int m_Mask;
        public int value { get => m_Mask; set => m_Mask = value; }
        public static implicit operator int(LayerMask m) => m.m_Mask;
        public static implicit operator LayerMask(int i) => new LayerMask { m_Mask = i };
        static readonly string[] s_Builtin = { "Default", "TransparentFX", "Ignore Raycast", "", "Water", "UI" };
        /// <summary>Host side: the project's own layer names (8..31), as its tag manager holds them.</summary>
        public static readonly Dictionary<int, string> UserLayers = new Dictionary<int, string>();
        public static int NameToLayer(string name)
        {
            int i = Array.IndexOf(s_Builtin, name);
            if (i >= 0 && name.Length > 0) return i;
            foreach (var e in UserLayers) if (e.Value == name) return e.Key;
            return -1;
        }
    }

    // ---- meshes ----
    public sealed class Mesh : Object
    {
        Vector3[] m_Vertices = new Vector3[0], m_Normals = new Vector3[0];
        Vector2[] m_Uv = new Vector2[0];
        Color32[] m_Colors = new Color32[0];
        List<int[]> m_Indices = new List<int[]> { new int[0] };
        List<MeshTopology> m_Topology = new List<MeshTopology> { MeshTopology.Triangles };
        List<KeyValuePair<string, Vector3[]>> m_BlendShapes = new List<KeyValuePair<string, Vector3[]>>();

        public IndexFormat indexFormat { get; set; } = IndexFormat.UInt16;
        public int vertexCount => m_Vertices.Length;
        public Bounds bounds { get; set; }
        // Arrays go in and out as copies, as in Unity.
        public Vector3[] vertices { get => (Vector3[])m_Vertices.Clone(); set { m_Vertices = Copy(value); RecalculateBounds(); } }
        public Vector3[] normals { get => (Vector3[])m_Normals.Clone(); set => m_Normals = Copy(value); }
        public Vector2[] uv { get => (Vector2[])m_Uv.Clone(); set => m_Uv = Copy(value); }
        public Color32[] colors32 { get => (Color32[])m_Colors.Clone(); set => m_Colors = Copy(value); }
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
        static T[] Copy<T>(T[] a) => a == null ? new T[0] : (T[])a.Clone();

        public void SetVertices(List<Vector3> v) => vertices = v.ToArray();
        public void SetColors(List<Color32> c) => colors32 = c.ToArray();
        public void SetColors(List<Color> c) => colors32 = c.Select(x => (Color32)x).ToArray();
        public void SetTriangles(int[] tris, int submesh) => SetIndices(tris, MeshTopology.Triangles, submesh);
        public void SetTriangles(List<int> tris, int submesh) => SetIndices(tris.ToArray(), MeshTopology.Triangles, submesh);
        public void SetIndices(int[] indices, MeshTopology topology, int submesh)
        {
            if (submesh >= subMeshCount) subMeshCount = submesh + 1;
            m_Indices[submesh] = Copy(indices);
            m_Topology[submesh] = topology;
            RecalculateBounds();
        }
        public void Clear()
        {
            m_Vertices = new Vector3[0]; m_Normals = new Vector3[0]; m_Uv = new Vector2[0]; m_Colors = new Color32[0];
            m_Indices = new List<int[]> { new int[0] }; m_Topology = new List<MeshTopology> { MeshTopology.Triangles };
            bounds = new Bounds();
        }
        public void RecalculateBounds()
        {
            if (m_Vertices.Length == 0) { bounds = new Bounds(); return; }
            Vector3 mn = m_Vertices[0], mx = m_Vertices[0];
            foreach (var v in m_Vertices) { mn = Vector3.Min(mn, v); mx = Vector3.Max(mx, v); }
            bounds = new Bounds((mn + mx) * 0.5f, mx - mn);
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
        /// <summary>
        /// Empty here, so the mesh keeps its readable arrays even when markNoLongerReadable is
        /// true. In Unity the data goes to the GPU, and with that flag the script-side arrays can
        /// no longer be read.
        /// </summary>
        public void UploadMeshData(bool markNoLongerReadable) { }
        public void ClearBlendShapes() => m_BlendShapes.Clear();
        /// <summary>
        /// Only the shape name and the vertex deltas are kept. frameWeight, deltaNormals and
        /// deltaTangents are ignored here, while Unity stores all of them for each frame.
        /// </summary>
        public void AddBlendShapeFrame(string shapeName, float frameWeight, Vector3[] deltaVertices, Vector3[] deltaNormals, Vector3[] deltaTangents)
            => m_BlendShapes.Add(new KeyValuePair<string, Vector3[]>(shapeName, Copy(deltaVertices)));

        internal override Object CloneAsset()
        {
            var m = (Mesh)base.CloneAsset();
            m.m_Indices = m_Indices.ToList(); m.m_Topology = m_Topology.ToList(); m.m_BlendShapes = m_BlendShapes.ToList();
            return m;
        }

        // CreatePrimitive's mesh: a unit box stands for every closed primitive, a square for planes.
        internal static Mesh CreatePrimitive(PrimitiveType type)
        {
            var m = new Mesh { name = type.ToString() };
            if (type == PrimitiveType.Plane || type == PrimitiveType.Quad)
            {
                float s = type == PrimitiveType.Plane ? 5f : 0.5f;
                m.vertices = type == PrimitiveType.Plane
                    ? new[] { new Vector3(-s, 0, -s), new Vector3(s, 0, -s), new Vector3(s, 0, s), new Vector3(-s, 0, s) }
                    : new[] { new Vector3(-s, -s, 0), new Vector3(s, -s, 0), new Vector3(s, s, 0), new Vector3(-s, s, 0) };
                m.triangles = new[] { 0, 2, 1, 0, 3, 2 };
            }
            else
            {
                var v = new Vector3[8];
                for (int i = 0; i < 8; i++) v[i] = new Vector3((i & 1) - 0.5f, ((i >> 1) & 1) - 0.5f, ((i >> 2) & 1) - 0.5f);
                m.vertices = v;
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
        // The first read of mesh makes this filter's own copy, as Unity does.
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
        public bool enabled { get; set; } = true;
        public ShadowCastingMode shadowCastingMode { get; set; } = ShadowCastingMode.On;
        public bool receiveShadows { get; set; } = true;
        public Material sharedMaterial
        {
            get => m_Materials.Length > 0 ? m_Materials[0] : null;
            set { m_Materials = m_Materials.Length == 0 ? new Material[1] : (Material[])m_Materials.Clone(); m_Materials[0] = value; m_Instanced = false; }
        }
        public Material[] sharedMaterials { get => (Material[])m_Materials.Clone(); set { m_Materials = value == null ? new Material[0] : (Material[])value.Clone(); m_Instanced = false; } }
        // material/materials hand out this renderer's own copies, made on first use as in Unity.
        public Material material { get { Instance(); return m_Materials.Length > 0 ? m_Materials[0] : null; } set { sharedMaterial = value; m_Instanced = true; } }
        public Material[] materials { get { Instance(); return (Material[])m_Materials.Clone(); } set { sharedMaterials = value; m_Instanced = true; } }
        void Instance()
        {
            if (m_Instanced) return;
            m_Materials = m_Materials.Select(m => m == null ? null : new Material(m) { name = m.name + " (Instance)" }).ToArray();
            m_Instanced = true;
        }
        public Bounds bounds
        {
            // Only meshes give bounds here. A SpriteRenderer, LineRenderer or TrailRenderer
            // without a MeshFilter gets an empty box at the transform position, where Unity gives
            // the extent of the sprite, line or trail.
            get
            {
                var mesh = GetComponent<MeshFilter>()?.sharedMesh ?? (this as SkinnedMeshRenderer)?.sharedMesh;
                return mesh == null ? new Bounds(transform.position, Vector3.zero) : Physics.TransformBounds(mesh.bounds, transform.localToWorldMatrix);
            }
        }
    }
    public class MeshRenderer : Renderer { }
    public class SkinnedMeshRenderer : Renderer { public Mesh sharedMesh { get; set; } }
    public sealed class SpriteRenderer : Renderer
    {
        public Sprite sprite { get; set; }
        public Color color { get; set; } = Color.white;
    }

    public sealed class LineRenderer : Renderer
    {
        Vector3[] m_Positions = new Vector3[0];
        public int positionCount { get => m_Positions.Length; set => Array.Resize(ref m_Positions, Math.Max(0, value)); }
        public void SetPosition(int index, Vector3 position) => m_Positions[index] = position;
        public Vector3 GetPosition(int index) => m_Positions[index];
        public void SetPositions(Vector3[] positions) => Array.Copy(positions, m_Positions, Math.Min(positions.Length, m_Positions.Length));
        public bool useWorldSpace { get; set; } = true;
        public bool loop { get; set; }
        public float startWidth { get; set; } = 1f;
        public float endWidth { get; set; } = 1f;
        public float widthMultiplier { get; set; } = 1f;
        public AnimationCurve widthCurve { get; set; } = AnimationCurve.Constant(0f, 1f, 1f);
        public Color startColor { get; set; } = Color.white;
        public Color endColor { get; set; } = Color.white;
        public int numCornerVertices { get; set; }
        public int numCapVertices { get; set; }
        public LineTextureMode textureMode { get; set; }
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
        public Color startColor { get; set; } = Color.white;
        public Color endColor { get; set; } = Color.white;
        public float minVertexDistance { get; set; } = 0.1f;
        public int numCornerVertices { get; set; }
        public int numCapVertices { get; set; }
        public bool autodestruct { get; set; }
        public bool emitting { get; set; } = true;
        public bool generateLightingData { get; set; }
        public int positionCount => m_Points.Count;
        public int GetPositions(Vector3[] positions) { int n = Math.Min(positions.Length, m_Points.Count); for (int i = 0; i < n; i++) positions[i] = m_Points[i].Key; return n; }
        public void AddPosition(Vector3 position) => m_Points.Add(new KeyValuePair<Vector3, float>(position, Time.time));
        public void Clear() => m_Points.Clear();
        internal override void OnComponentDestroyed() => s_All.Remove(this);

        internal static void UpdateAll()
        {
            foreach (var t in s_All.ToArray())
            {
                if (!t.IsAlive || !t.gameObject.activeInHierarchy || !t.enabled) continue;
                if (!float.IsInfinity(t.time)) t.m_Points.RemoveAll(p => Time.time - p.Value > t.time);
                var pos = t.transform.position;
                if (t.emitting && (t.m_Points.Count == 0 || (t.m_Points[t.m_Points.Count - 1].Key - pos).magnitude >= t.minVertexDistance)) t.AddPosition(pos);
                // Here the object is destroyed only once emitting is off and every point has aged
                // out, because an emitting trail re-adds a point whenever its list is empty.
                // Unity's autodestruct also destroys an object that has not moved for time
                // seconds.
                if (t.autodestruct && t.m_Points.Count == 0 && !t.emitting) Object.Destroy(t.gameObject);
            }
        }
    }

    // ---- materials and shaders ----
    public class Material : Object
    {
        Dictionary<string, object> m_Props = new Dictionary<string, object>();

        public Material(Shader shader) { this.shader = shader; name = shader?.name ?? ""; }
        public Material(Material source)
        {
            shader = source.shader; name = source.name; enableInstancing = source.enableInstancing;
            m_Props = new Dictionary<string, object>(source.m_Props);
        }
        public Shader shader { get; set; }
        public bool enableInstancing { get; set; }
        public Color color { get => m_Props.TryGetValue("_Color", out var c) ? (Color)c : Color.white; set => SetColor("_Color", value); }
        public Texture mainTexture { get => GetTexture("_MainTex"); set => SetTexture("_MainTex", value); }
        public Vector2 mainTextureScale { get => Get("_MainTex_ST.scale", Vector2.one); set => SetTextureScale("_MainTex", value); }

        T Get<T>(string n, T def) => m_Props.TryGetValue(n, out var v) && v is T t ? t : def;
        static string N(int id) => Shader.NameOfID(id);
        public void SetFloat(string n, float v) => m_Props[n] = v;
        public void SetFloat(int id, float v) => SetFloat(N(id), v);
        public float GetFloat(string n) => Get(n, 0f);
        public float GetFloat(int id) => GetFloat(N(id));
        public void SetColor(string n, Color v) => m_Props[n] = v;
        public void SetColor(int id, Color v) => SetColor(N(id), v);
        public void SetTexture(string n, Texture t) => m_Props[n] = t;
        public void SetTexture(int id, Texture t) => SetTexture(N(id), t);
        public Texture GetTexture(string n) => Get<Texture>(n, null);
        public Texture GetTexture(int id) => GetTexture(N(id));
        public void SetTextureScale(string n, Vector2 v) => m_Props[n + "_ST.scale"] = v;
        public void SetTextureScale(int id, Vector2 v) => SetTextureScale(N(id), v);
        public void SetTextureOffset(string n, Vector2 v) => m_Props[n + "_ST.offset"] = v;
        public void SetTextureOffset(int id, Vector2 v) => SetTextureOffset(N(id), v);
        internal override Object CloneAsset() => new Material(this);
    }

    public sealed class Shader : Object
    {
        static readonly Dictionary<string, Shader> s_Shaders = new Dictionary<string, Shader>();
        static readonly Dictionary<string, int> s_Ids = new Dictionary<string, int>();
        static readonly List<string> s_Names = new List<string>();
        static readonly Dictionary<string, Vector4> s_Globals = new Dictionary<string, Vector4>();

        Shader(string n) { name = n; }
        // Every shader is found: the stand-in has no shader files to miss.
        public static Shader Find(string name)
        {
            lock (s_Shaders)
            {
                if (!s_Shaders.TryGetValue(name, out var s)) s_Shaders[name] = s = new Shader(name);
                return s;
            }
        }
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
        public static Vector4 GetGlobalVector(string n) => s_Globals.TryGetValue(n, out var v) ? v : Vector4.zero;
        public static Vector4 GetGlobalVector(int id) => GetGlobalVector(NameOfID(id));
        internal override Object CloneAsset() => this;
    }

    // ---- cameras and lights ----
    public sealed class Camera : Behaviour
    {
        public enum MonoOrStereoscopicEye { Left = 0, Right = 1, Mono = 2 }

        float? m_Aspect;
        Matrix4x4? m_Projection, m_WorldToCamera;

        public float fieldOfView { get; set; } = 60f;
        public float nearClipPlane { get; set; } = 0.3f;
        public float farClipPlane { get; set; } = 1000f;
        public float depth { get; set; }
        public int cullingMask { get; set; } = -1;
        public CameraClearFlags clearFlags { get; set; } = CameraClearFlags.Skybox;
        public Color backgroundColor { get; set; } = new Color(0.19f, 0.3f, 0.47f, 0f);
        public RenderTexture targetTexture { get; set; }
        public int targetDisplay { get; set; }
        public Rect rect { get; set; } = new Rect(0, 0, 1, 1);
        public StereoTargetEyeMask stereoTargetEye { get; set; } = StereoTargetEyeMask.Both;
        public float stereoSeparation { get; set; } = 0.022f;
        public bool allowMSAA { get; set; } = true;

        Vector2 Target => targetTexture != null ? new Vector2(targetTexture.width, targetTexture.height)
            : Display.displays.Length > targetDisplay ? new Vector2(Display.displays[targetDisplay].renderingWidth, Display.displays[targetDisplay].renderingHeight) : new Vector2(1920, 1080);
        public Rect pixelRect
        {
            get { var t = Target; var r = rect; return new Rect(r.x * t.x, r.y * t.y, r.width * t.x, r.height * t.y); }
            set { var t = Target; rect = new Rect(value.x / t.x, value.y / t.y, value.width / t.x, value.height / t.y); }
        }
        public float aspect { get => m_Aspect ?? (pixelRect.height > 0 ? pixelRect.width / pixelRect.height : 1f); set => m_Aspect = value; }
        public void ResetAspect() => m_Aspect = null;
        public Matrix4x4 projectionMatrix { get => m_Projection ?? Matrix4x4.Perspective(fieldOfView, aspect, nearClipPlane, farClipPlane); set => m_Projection = value; }
        // Camera space looks down -z (OpenGL convention), as in Unity.
        public Matrix4x4 worldToCameraMatrix { get => m_WorldToCamera ?? Matrix4x4.Scale(new Vector3(1, 1, -1)) * transform.worldToLocalMatrix; set => m_WorldToCamera = value; }

        public Ray ScreenPointToRay(Vector3 p)
        {
            var r = pixelRect;
            float x = (p.x - r.x) / r.width * 2f - 1f, y = (p.y - r.y) / r.height * 2f - 1f;
            var inv = (projectionMatrix * worldToCameraMatrix).inverse;
            var near = inv.MultiplyPoint(new Vector3(x, y, -1f));
            var far = inv.MultiplyPoint(new Vector3(x, y, 1f));
            return new Ray(near, far - near);
        }

        /// <summary>
        /// Render draws nothing, and RenderToCubemap leaves the cubemap untouched yet reports
        /// success. In Unity, Render draws into the camera's target, and RenderToCubemap draws the
        /// faces chosen by faceMask and can return false.
        /// </summary>
        public void Render() { }
        public bool RenderToCubemap(RenderTexture cubemap, int faceMask, MonoOrStereoscopicEye stereoEye) => true;
    }

    public sealed class Light : Behaviour { public LightShadows shadows { get; set; } }
    public sealed class ReflectionProbe : Behaviour { public Texture customBakedTexture { get; set; } }
    public sealed class Canvas : Behaviour { }
    public sealed class CanvasGroup : Behaviour
    {
        public float alpha { get; set; } = 1f;
        public bool interactable { get; set; } = true;
        public bool blocksRaycasts { get; set; } = true;
    }

    public static class RenderSettings { public static Material skybox { get; set; } }

    public static class Graphics
    {
        /// <summary>
        /// Only a Texture2D-to-Texture2D copy does anything here: it replaces the whole pixel array
        /// and ignores the element and mip arguments. Any other pair of textures is left unchanged,
        /// whereas Unity copies just the chosen element and mip level.
        /// </summary>
        public static void CopyTexture(Texture src, int srcElement, int srcMip, Texture dst, int dstElement, int dstMip)
        {
            if (src is Texture2D s && dst is Texture2D d) d.m_Pixels = (Color32[])s.m_Pixels.Clone();
        }
    }

    public static class Gizmos
    {
        public static Color color { get; set; } = Color.white;
        public static Matrix4x4 matrix { get; set; } = Matrix4x4.identity;
        /// <summary>
        /// Gizmo calls draw nothing here; in Unity they draw into the editor's Scene view.
        /// </summary>
        public static void DrawLine(Vector3 from, Vector3 to) { }
        public static void DrawSphere(Vector3 center, float radius) { }
        public static void DrawCube(Vector3 center, Vector3 size) { }
    }
}

namespace UnityEngine.Rendering
{
    public enum ShadowCastingMode { Off = 0, On = 1, TwoSided = 2, ShadowsOnly = 3 }
    public enum IndexFormat { UInt16 = 0, UInt32 = 1 }
    public enum TextureDimension { Unknown = -1, None = 0, Any = 1, Tex2D = 2, Tex3D = 3, Cube = 4, Tex2DArray = 5, CubeArray = 6 }
}
