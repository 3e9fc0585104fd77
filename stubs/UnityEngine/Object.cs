// Stands in for Unity's UnityEngine.Object, ScriptableObject and the script attributes: objects
// with Unity's "destroyed equals null" rule, Destroy, Instantiate (a real copy of a hierarchy and
// its components) and FindObject(s)OfType over the loaded scenes.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public class Object
    {
        static int s_NextId;
        int m_InstanceID = Interlocked.Increment(ref s_NextId);
        string m_Name = "";
        internal bool m_Destroyed;

        public virtual string name { get => m_Name; set => m_Name = value ?? ""; }

        internal bool IsAlive => !m_Destroyed;
        static bool IsNull(Object o) => ReferenceEquals(o, null) || o.m_Destroyed;

        public static implicit operator bool(Object o) => !IsNull(o);
        public static bool operator ==(Object a, Object b)
        {
            bool an = IsNull(a), bn = IsNull(b);
            if (an || bn) return an && bn;
            return ReferenceEquals(a, b);
        }
        public static bool operator !=(Object a, Object b) => !(a == b);
        public override bool Equals(object other) => other is Object o ? this == o : other == null && IsNull(this);
        public override int GetHashCode() => m_InstanceID;
        public override string ToString() => IsNull(this) ? "null" : $"{name} ({GetType().FullName})";

        // ---- destroy ----
        public static void Destroy(Object obj) => Destroy(obj, 0f);
        public static void Destroy(Object obj, float t)
        {
            if (IsNull(obj)) return;
            Engine.QueueDestroy(obj, t);
        }
        public static void DestroyImmediate(Object obj)
        {
            if (IsNull(obj)) return;
            obj.DestroyNow();
        }

        // Called when the object is actually destroyed (end of frame or DestroyImmediate).
        internal virtual void DestroyNow() { m_Destroyed = true; }

        // ---- instantiate ----
        public static T Instantiate<T>(T original) where T : Object => (T)Clone(original, null, false);
        public static T Instantiate<T>(T original, Transform parent) where T : Object => (T)Clone(original, parent, false);
        public static T Instantiate<T>(T original, Transform parent, bool instantiateInWorldSpace) where T : Object => (T)Clone(original, parent, instantiateInWorldSpace);

        // A GameObject (or a component's GameObject) is copied with its whole hierarchy into the scene.
        static Object Clone(Object original, Transform parent, bool worldSpace)
        {
            if (IsNull(original)) throw new ArgumentException("The Object you want to instantiate is null.");
            GameObject srcGo = original as GameObject ?? (original as Component)?.gameObject;
            if (srcGo == null)
            {
                var copy = original.CloneAsset();
                copy.name = original.name + "(Clone)";
                return copy;
            }
            var map = new Dictionary<Object, Object>();
            Lifecycle.BeginBatch();
            GameObject clone;
            try
            {
                clone = HierarchyCloner.Clone(srcGo, map);
                clone.name = srcGo.name + "(Clone)";
                Transform t = clone.transform, s = srcGo.transform;
                if (parent == null) clone.MoveToScene(SceneManager.ActiveSceneData);
                else if (worldSpace) { t.SetParentInternal(parent); t.position = s.position; t.rotation = s.rotation; }
                else t.SetParentInternal(parent);
                Lifecycle.RequestTree(clone);
            }
            finally { Lifecycle.EndBatch(); }
            return original is GameObject ? clone : map[original];
        }

        // Copy of an asset-like object (materials, meshes, scriptable objects).
        internal virtual Object CloneAsset()
        {
            // This base copy is shallow: it shares lists, arrays and nested class instances with
            // the original, whereas Unity's Instantiate of an asset such as a ScriptableObject
            // gives the copy its own serialized data.
            var copy = (Object)MemberwiseClone();
            copy.m_InstanceID = Interlocked.Increment(ref s_NextId);
            copy.m_Destroyed = false;
            return copy;
        }

        // ---- find (active objects of the loaded scenes) ----
        public static T FindObjectOfType<T>() where T : Object => FindObjectsOfType<T>().FirstOrDefault();
        public static T[] FindObjectsOfType<T>() where T : Object => FindObjectsOfType(typeof(T)).Cast<T>().ToArray();
        public static Object[] FindObjectsOfType(Type type)
        {
            var result = new List<Object>();
            foreach (var go in SceneManager.AllSceneObjects())
            {
                if (!go.activeInHierarchy) continue;
                if (type.IsInstanceOfType(go)) result.Add(go);
                foreach (var c in go.m_Components) if (type.IsInstanceOfType(c)) result.Add(c);
            }
            return result.ToArray();
        }
    }

    public class ScriptableObject : Object
    {
        public static T CreateInstance<T>() where T : ScriptableObject
        {
            var so = (T)Activator.CreateInstance(typeof(T), true);
            Engine.CallMessage(so, "Awake");
            Engine.CallMessage(so, "OnEnable");
            return so;
        }
        internal override void DestroyNow()
        {
            if (m_Destroyed) return;
            Engine.CallMessage(this, "OnDisable");
            Engine.CallMessage(this, "OnDestroy");
            base.DestroyNow();
        }
    }

    // Copies a GameObject hierarchy the way Instantiate does: built-in components field by field,
    // scripts by their serialized fields; references into the copied hierarchy point to the copies.
    static class HierarchyCloner
    {
        public static GameObject Clone(GameObject src, Dictionary<Object, Object> map)
        {
            var pairs = new List<KeyValuePair<Component, Component>>();
            var root = CloneStructure(src, map, pairs);
            foreach (var p in pairs) CopyFields(p.Key, p.Value, map);
            return root;
        }

        static GameObject CloneStructure(GameObject src, Dictionary<Object, Object> map, List<KeyValuePair<Component, Component>> pairs)
        {
            var go = new GameObject(src.name, src.transform.GetType(), true);
            go.layer = src.layer;
            go.m_ActiveSelf = src.m_ActiveSelf;
            map[src] = go;
            map[src.transform] = go.transform;
            pairs.Add(new KeyValuePair<Component, Component>(src.transform, go.transform));
            foreach (var c in src.m_Components)
            {
                if (c is Transform) continue;
                var copy = (Component)Activator.CreateInstance(c.GetType(), true);
                copy.m_GameObject = go;
                go.m_Components.Add(copy);
                map[c] = copy;
                pairs.Add(new KeyValuePair<Component, Component>(c, copy));
            }
            foreach (Transform child in src.transform.m_Children.ToArray())
            {
                var cc = CloneStructure(child.gameObject, map, pairs);
                cc.transform.m_Parent = go.transform;
                go.transform.m_Children.Add(cc.transform);
            }
            return go;
        }

        static readonly Assembly s_Engine = typeof(Object).Assembly;

        static void CopyFields(Component src, Component dst, Dictionary<Object, Object> map)
        {
            for (Type t = src.GetType(); t != null && t != typeof(Component); t = t.BaseType)
            {
                if (t == typeof(MonoBehaviour) || t == typeof(Object)) continue;
                bool builtIn = t.Assembly == s_Engine;
                foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (t == typeof(Transform) && (f.Name == nameof(Transform.m_Parent) || f.Name == nameof(Transform.m_Children))) continue;
                    if (builtIn) f.SetValue(dst, Remap(f.GetValue(src), map, false));
                    else if (IsSerialized(f)) f.SetValue(dst, Remap(f.GetValue(src), map, true));
                }
            }
        }

        static bool IsSerialized(FieldInfo f)
        {
            if (f.IsInitOnly || f.IsLiteral || f.IsDefined(typeof(NonSerializedAttribute))) return false;
            if (!f.IsPublic && !f.IsDefined(typeof(SerializeField))) return false;
            return IsSerializableType(f.FieldType);
        }

        static bool IsSerializableType(Type t)
        {
            if (t.IsPrimitive || t.IsEnum || t == typeof(string) || typeof(Object).IsAssignableFrom(t)) return true;
            if (t.IsArray) return t.GetArrayRank() == 1 && IsSerializableType(t.GetElementType());
            // Nested collections such as List<List<int>> or int[][] pass this check and are copied
            // here, whereas Unity's serializer does not carry them, so Unity's clone does not get
            // their contents.
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>)) return IsSerializableType(t.GetGenericArguments()[0]);
            if (t.IsInterface || t.IsAbstract || typeof(Delegate).IsAssignableFrom(t)) return false;
            if (t.IsGenericType && t.Assembly != s_Engine) return false;
            return t.Assembly == s_Engine && t.IsValueType || t.IsSerializable;
        }

        // Containers are copied (the copy must not share them); serializable plain objects are copied
        // field by field for scripts (deep), down to Unity's depth limit of 10.
        static object Remap(object v, Dictionary<Object, Object> map, bool deep, int depth = 0)
        {
            // A null field of a [Serializable] class type stays null in the copy here, whereas
            // Unity's serializer, which has no null for such classes, gives the copy a new default
            // instance.
            if (v == null) return null;
            if (v is Object o) return map.TryGetValue(o, out var m) ? m : o;
            // The copy is built from the value's runtime type, so a subclass instance in a field
            // declared with its base class stays a subclass here, while Unity's serializer
            // rebuilds it as the declared type.
            var type = v.GetType();
            if (type.IsPrimitive || type.IsEnum || v is string || depth > 10) return v;
            if (v is Array arr)
            {
                var copy = Array.CreateInstance(type.GetElementType(), arr.Length);
                for (int i = 0; i < arr.Length; i++) copy.SetValue(Remap(arr.GetValue(i), map, deep, depth + 1), i);
                return copy;
            }
            if (v is IList list && type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
            {
                var copy = (IList)Activator.CreateInstance(type);
                foreach (var e in list) copy.Add(Remap(e, map, deep, depth + 1));
                return copy;
            }
            if (v is IDictionary dict && type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Dictionary<,>))
            {
                var copy = (IDictionary)Activator.CreateInstance(type, type.GetProperty("Comparer").GetValue(v));
                foreach (DictionaryEntry e in dict) copy[e.Key] = Remap(e.Value, map, deep, depth + 1);
                return copy;
            }
            bool engineClass = type.Assembly == s_Engine && !type.IsValueType;   // UnityEvent, AnimationCurve
            if (!type.IsSerializable || !(deep || engineClass) || type.Assembly == s_Engine && type.IsValueType) return v;
            object clone;
            try { clone = Activator.CreateInstance(type, true); }
            catch (MissingMethodException) { clone = System.Runtime.Serialization.FormatterServices.GetUninitializedObject(type); }
            for (Type t = type; t != null && t != typeof(object); t = t.BaseType)
                foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (IsSerialized(f) || (!f.IsPublic && type.Assembly == s_Engine && !f.IsDefined(typeof(NonSerializedAttribute))))
                        f.SetValue(clone, Remap(f.GetValue(v), map, true, depth + 1));
            return clone;
        }
    }

    [AttributeUsage(AttributeTargets.Field)] public sealed class SerializeField : Attribute { }
    /// <summary>
    /// Unity's PropertyAttribute also has an order property, which this stub lacks.
    /// </summary>
    public abstract class PropertyAttribute : Attribute { }
    /// <summary>
    /// Header, Tooltip and Range discard their arguments in this stub, whereas Unity keeps them in
    /// the header, tooltip, min and max fields.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = true)] public class HeaderAttribute : PropertyAttribute { public HeaderAttribute(string header) { } }
    [AttributeUsage(AttributeTargets.Field)] public class TooltipAttribute : PropertyAttribute { public TooltipAttribute(string tooltip) { } }
    [AttributeUsage(AttributeTargets.Field)] public class RangeAttribute : PropertyAttribute { public RangeAttribute(float min, float max) { } }
    [AttributeUsage(AttributeTargets.Class)] public sealed class CreateAssetMenuAttribute : Attribute { public string menuName { get; set; } public string fileName { get; set; } public int order { get; set; } }
    // AddComponent adds the required components first, as Unity does.
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class RequireComponent : Attribute
    {
        internal readonly Type[] m_Types;
        /// <summary>
        /// Only the one- and two-type constructors exist here, while Unity's RequireComponent also
        /// takes three types and keeps them in m_Type0 to m_Type2.
        /// </summary>
        public RequireComponent(Type requiredComponent) { m_Types = new[] { requiredComponent }; }
        public RequireComponent(Type requiredComponent, Type requiredComponent2) { m_Types = new[] { requiredComponent, requiredComponent2 }; }
    }
    // Scripts of a loading scene wake up in this order (Zenject's SceneContext goes first).
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class DefaultExecutionOrder : Attribute { public int order { get; } public DefaultExecutionOrder(int order) { this.order = order; } }
}

namespace UnityEngine.Serialization
{
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
    public class FormerlySerializedAsAttribute : Attribute { public FormerlySerializedAsAttribute(string oldName) { } }
}
