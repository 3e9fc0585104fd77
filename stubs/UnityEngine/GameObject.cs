// Stands in for Unity's GameObject, Component, Behaviour and MonoBehaviour: a real object
// hierarchy with components, activation, and the MonoBehaviour life cycle and coroutines driven
// by Engine.RunFrame.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public enum PrimitiveType { Sphere = 0, Capsule = 1, Cylinder = 2, Cube = 3, Plane = 4, Quad = 5 }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> m_Components = new List<Component>();
        internal bool m_ActiveSelf = true;
        internal SceneData m_Scene;
        Transform m_Transform;

        public GameObject() : this("New Game Object") { }
        public GameObject(string name) : this(name, new Type[0]) { }
        public GameObject(string name, params Type[] components)
        {
            bool rect = components != null && components.Contains(typeof(RectTransform));
            Init(name, rect ? typeof(RectTransform) : typeof(Transform));
            MoveToScene(SceneManager.ActiveSceneData);
            if (components != null)
                foreach (var t in components) if (t != typeof(Transform) && t != typeof(RectTransform)) AddComponent(t);
        }
        // Bare object for cloning: no scene, no life cycle yet.
        internal GameObject(string name, Type transformType, bool bare) { Init(name, transformType); }

        void Init(string n, Type transformType)
        {
            name = n;
            m_Transform = (Transform)Activator.CreateInstance(transformType, true);
            m_Transform.m_GameObject = this;
            m_Components.Add(m_Transform);
        }

        public Transform transform => m_Transform;
        public GameObject gameObject => this;
        /// <summary>
        /// Any int is stored here; Unity accepts only layers 0 to 31 and logs an error for others.
        /// </summary>
        public int layer { get; set; }
        public Scene scene => new Scene(m_Scene);
        public bool activeSelf => m_ActiveSelf;
        public bool activeInHierarchy => m_ActiveSelf && (m_Transform.m_Parent == null || m_Transform.m_Parent.gameObject.activeInHierarchy);
        internal bool InLoadedScene => m_Scene != null && m_Scene.isLoaded;

        public void SetActive(bool value)
        {
            if (m_ActiveSelf == value) return;
            bool was = activeInHierarchy;
            m_ActiveSelf = value;
            if (was != activeInHierarchy) Lifecycle.ActiveChanged(this, !was);
        }

        internal void MoveToScene(SceneData scene)
        {
            if (m_Transform.m_Parent == null)
            {
                m_Scene?.roots.Remove(this);
                scene?.roots.Add(this);
            }
            SetSceneRecursive(scene);
        }
        internal void SetSceneRecursive(SceneData scene)
        {
            m_Scene = scene;
            foreach (var c in m_Transform.m_Children) c.gameObject.SetSceneRecursive(scene);
        }

        // ---- components ----
        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));
        public Component AddComponent(Type type)
        {
            if (type == typeof(Transform)) return m_Transform;
            if (type == typeof(RectTransform))
            {
                if (m_Transform is RectTransform r) return r;
                ReplaceTransform(new RectTransform());
                return m_Transform;
            }
            foreach (RequireComponent req in type.GetCustomAttributes(typeof(RequireComponent), true))
                foreach (var rt in req.m_Types)
                    if (GetComponent(rt) == null && !rt.IsAbstract) AddComponent(rt);
            var c = (Component)Activator.CreateInstance(type, true);
            c.m_GameObject = this;
            m_Components.Add(c);
            Lifecycle.Request(c);
            return c;
        }

        void ReplaceTransform(Transform n)
        {
            var o = m_Transform;
            n.m_GameObject = this;
            n.m_LocalPosition = o.m_LocalPosition; n.m_LocalRotation = o.m_LocalRotation; n.m_LocalScale = o.m_LocalScale;
            n.m_Parent = o.m_Parent;
            if (o.m_Parent != null) o.m_Parent.m_Children[o.m_Parent.m_Children.IndexOf(o)] = n;
            n.m_Children.AddRange(o.m_Children);
            foreach (var c in n.m_Children) c.m_Parent = n;
            m_Components[0] = n;
            m_Transform = n;
            o.m_Destroyed = true;
        }

        public T GetComponent<T>() => (T)(object)GetComponent(typeof(T));
        public Component GetComponent(Type type) => m_Components.FirstOrDefault(c => type.IsInstanceOfType(c) && c.IsAlive);
        public T[] GetComponents<T>() => m_Components.Where(c => c is T && c.IsAlive).Cast<T>().ToArray();

        // The *InChildren/*InParent searches skip inactive objects unless asked, as in Unity.
        public T GetComponentInChildren<T>(bool includeInactive = false) => (T)(object)GetComponentInChildren(typeof(T), includeInactive);
        public Component GetComponentInChildren(Type type, bool includeInactive)
        {
            if (!includeInactive && !activeInHierarchy) return null;
            var c = GetComponent(type);
            if (c != null) return c;
            foreach (var child in m_Transform.m_Children)
            {
                c = child.gameObject.GetComponentInChildren(type, includeInactive);
                if (c != null) return c;
            }
            return null;
        }
        public T[] GetComponentsInChildren<T>(bool includeInactive = false) => GetComponentsInChildren(typeof(T), includeInactive).Cast<T>().ToArray();
        public Component[] GetComponentsInChildren(Type type, bool includeInactive = false)
        {
            var list = new List<Component>();
            CollectInChildren(type, includeInactive, list);
            return list.ToArray();
        }
        void CollectInChildren(Type type, bool includeInactive, List<Component> list)
        {
            if (!includeInactive && !activeInHierarchy) return;
            list.AddRange(m_Components.Where(c => type.IsInstanceOfType(c) && c.IsAlive));
            foreach (var child in m_Transform.m_Children) child.gameObject.CollectInChildren(type, includeInactive, list);
        }
        public T GetComponentInParent<T>()
        {
            for (var t = m_Transform; t != null; t = t.m_Parent)
            {
                if (!t.gameObject.activeInHierarchy) continue;
                var c = t.gameObject.GetComponent(typeof(T));
                if (c != null) return (T)(object)c;
            }
            return default;
        }

        public static GameObject CreatePrimitive(PrimitiveType type)
        {
            var go = new GameObject(type.ToString());
            var mesh = Mesh.CreatePrimitive(type);
            go.AddComponent<MeshFilter>().sharedMesh = mesh;
            go.AddComponent<MeshRenderer>().sharedMaterial = new Material(Shader.Find("Standard"));
            // Capsule and cylinder get a MeshCollider here; Unity gives both a CapsuleCollider,
            // while plane and quad get a MeshCollider in both.
            if (type == PrimitiveType.Sphere) go.AddComponent<SphereCollider>();
            else if (type == PrimitiveType.Cube) go.AddComponent<BoxCollider>();
            else go.AddComponent<MeshCollider>().sharedMesh = mesh;
            return go;
        }

        internal override void DestroyNow()
        {
            if (m_Destroyed) return;
            bool wasActive = activeInHierarchy;
            if (wasActive) Lifecycle.ActiveChanged(this, false);
            DestroyTree();
            if (m_Transform.m_Parent != null) m_Transform.m_Parent.m_Children.Remove(m_Transform);
            else m_Scene?.roots.Remove(this);
            m_Transform.m_Parent = null;
        }
        void DestroyTree()
        {
            foreach (var c in m_Components.ToArray()) c.DestroyComponent(false);
            foreach (var child in m_Transform.m_Children.ToArray()) child.gameObject.DestroyTree();
            m_Destroyed = true;
        }
    }

    public class Component : Object
    {
        internal GameObject m_GameObject;
        public GameObject gameObject => m_GameObject;
        public Transform transform => m_GameObject?.transform;
        public override string name { get => m_GameObject != null ? m_GameObject.name : base.name; set { if (m_GameObject != null) m_GameObject.name = value; else base.name = value; } }

        public T GetComponent<T>() => m_GameObject.GetComponent<T>();
        public Component GetComponent(Type type) => m_GameObject.GetComponent(type);
        public T[] GetComponents<T>() => m_GameObject.GetComponents<T>();
        public T GetComponentInChildren<T>(bool includeInactive = false) => m_GameObject.GetComponentInChildren<T>(includeInactive);
        public T[] GetComponentsInChildren<T>(bool includeInactive = false) => m_GameObject.GetComponentsInChildren<T>(includeInactive);
        public Component[] GetComponentsInChildren(Type type, bool includeInactive = false) => m_GameObject.GetComponentsInChildren(type, includeInactive);
        public T GetComponentInParent<T>() => m_GameObject.GetComponentInParent<T>();

        internal override void DestroyNow()
        {
            if (m_Destroyed) return;
            // Destroying a Transform here destroys its whole GameObject; Unity refuses to destroy
            // a Transform, logs an error and leaves the object in place.
            if (this is Transform) { m_GameObject?.DestroyNow(); return; }
            DestroyComponent(true);
        }
        internal void DestroyComponent(bool detach)
        {
            if (m_Destroyed) return;
            if (this is MonoBehaviour mb) Lifecycle.Destroyed(mb);
            OnComponentDestroyed();
            m_Destroyed = true;
            if (detach) m_GameObject?.m_Components.Remove(this);
        }
        internal virtual void OnComponentDestroyed() { }
    }

    public class Behaviour : Component
    {
        internal bool m_Enabled = true;
        public bool enabled
        {
            get => m_Enabled;
            set
            {
                if (m_Enabled == value) return;
                m_Enabled = value;
                if (this is MonoBehaviour mb) Lifecycle.EnabledChanged(mb);
            }
        }
        public bool isActiveAndEnabled => m_Enabled && IsAlive && m_GameObject != null && m_GameObject.activeInHierarchy && (!(this is MonoBehaviour mb) || mb.m_Awoken);
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool m_Awoken, m_Started, m_OnEnableCalled;

        // Runs the routine at once up to its first yield; Engine.RunFrame resumes it.
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            if (routine == null) throw new NullReferenceException("routine is null");
            if (!IsAlive || !m_GameObject.activeInHierarchy)
            {
                Debug.LogError($"Coroutine couldn't be started because the the game object '{name}' is inactive!");
                return null;
            }
            return Engine.StartCoroutine(this, routine);
        }
    }

    // Awake/OnEnable/OnDisable/OnDestroy as Unity calls them; Start/Update run in Engine.RunFrame.
    internal static class Lifecycle
    {
        static int s_BatchDepth;
        static readonly List<MonoBehaviour> s_Pending = new List<MonoBehaviour>();

        public static void BeginBatch() => s_BatchDepth++;
        public static void EndBatch(bool sortByExecutionOrder = false)
        {
            if (--s_BatchDepth > 0) return;
            var list = s_Pending.ToList();
            s_Pending.Clear();
            if (sortByExecutionOrder) list = list.OrderBy(ExecutionOrder).ToList();
            foreach (var mb in list) Activate(mb);
        }
        internal static readonly Dictionary<Type, int> s_ExecutionOrder = new Dictionary<Type, int>();
        internal static int ExecutionOrder(MonoBehaviour mb)
        {
            if (s_ExecutionOrder.TryGetValue(mb.GetType(), out var order)) return order;
            var a = (DefaultExecutionOrder)Attribute.GetCustomAttribute(mb.GetType(), typeof(DefaultExecutionOrder), true);
            return a?.order ?? 0;
        }

        public static void Request(Component c)
        {
            if (!(c is MonoBehaviour mb)) return;
            if (s_BatchDepth > 0) { if (!s_Pending.Contains(mb)) s_Pending.Add(mb); }
            else Activate(mb);
        }
        public static void RequestTree(GameObject go)
        {
            foreach (var c in go.m_Components) Request(c);
            foreach (var child in go.transform.m_Children) RequestTree(child.gameObject);
        }

        static void Activate(MonoBehaviour mb)
        {
            if (!mb.IsAlive || !mb.gameObject.InLoadedScene || !mb.gameObject.activeInHierarchy) return;
            if (!mb.m_Awoken)
            {
                mb.m_Awoken = true;
                Engine.Register(mb);
                Engine.CallMessage(mb, "Awake");
            }
            if (mb.m_Enabled && !mb.m_OnEnableCalled && mb.IsAlive && mb.gameObject.activeInHierarchy)
            {
                mb.m_OnEnableCalled = true;
                Engine.CallMessage(mb, "OnEnable");
            }
        }

        static void Deactivate(MonoBehaviour mb, bool stopCoroutines)
        {
            if (stopCoroutines) Engine.StopAllCoroutines(mb);
            if (!mb.m_OnEnableCalled) return;
            mb.m_OnEnableCalled = false;
            Engine.CallMessage(mb, "OnDisable");
        }

        public static void ActiveChanged(GameObject go, bool nowActive)
        {
            if (nowActive)
            {
                if (s_BatchDepth > 0) { RequestTree(go); return; }
                BeginBatch();
                try { RequestTree(go); } finally { EndBatch(); }
            }
            else DeactivateTree(go);
        }
        static void DeactivateTree(GameObject go)
        {
            foreach (var c in go.m_Components.ToArray()) if (c is MonoBehaviour mb) Deactivate(mb, true);
            foreach (var child in go.transform.m_Children.ToArray()) if (child.gameObject.m_ActiveSelf) DeactivateTree(child.gameObject);
        }

        public static void EnabledChanged(MonoBehaviour mb)
        {
            if (mb.m_Enabled) Request(mb);
            else Deactivate(mb, false);
        }

        public static void Destroyed(MonoBehaviour mb)
        {
            s_Pending.Remove(mb);
            Deactivate(mb, true);
            if (mb.m_Awoken) Engine.CallMessage(mb, "OnDestroy");
        }
    }
}
