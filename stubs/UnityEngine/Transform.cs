// Stands in for Unity's Transform and RectTransform: a real parent/child hierarchy with local and
// world position, rotation and scale.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// World position, rotation and scale are recomputed from the parent chain on every read rather
    /// than cached. A RectTransform stores its layout values and moves only localPosition itself.
    /// </summary>
    public enum Space { World = 0, Self = 1 }

    public class Transform : Component, IEnumerable
    {
        internal Vector3 m_LocalPosition = Vector3.zero;
        internal Quaternion m_LocalRotation = Quaternion.identity;
        internal Vector3 m_LocalScale = Vector3.one;
        internal Transform m_Parent;
        internal readonly List<Transform> m_Children = new List<Transform>();

        protected Transform() { }

        public bool hasChanged { get; set; } = true;
        void Changed() { hasChanged = true; foreach (var c in m_Children) c.Changed(); }

        public Vector3 localPosition { get => m_LocalPosition; set { m_LocalPosition = value; Changed(); } }
        public Quaternion localRotation { get => m_LocalRotation; set { m_LocalRotation = Quaternion.Normalize(value); Changed(); } }
        public Vector3 localScale { get => m_LocalScale; set { m_LocalScale = value; Changed(); } }

        internal Matrix4x4 localToWorldMatrix
        {
            get
            {
                var local = Matrix4x4.TRS(m_LocalPosition, m_LocalRotation, m_LocalScale);
                return m_Parent == null ? local : m_Parent.localToWorldMatrix * local;
            }
        }
        internal Matrix4x4 worldToLocalMatrix => localToWorldMatrix.inverse;

        public Vector3 position
        {
            get => m_Parent == null ? m_LocalPosition : m_Parent.localToWorldMatrix.MultiplyPoint3x4(m_LocalPosition);
            set => localPosition = m_Parent == null ? value : m_Parent.worldToLocalMatrix.MultiplyPoint3x4(value);
        }
        public Quaternion rotation
        {
            get => m_Parent == null ? m_LocalRotation : m_Parent.rotation * m_LocalRotation;
            set => localRotation = m_Parent == null ? value : Quaternion.Inverse(m_Parent.rotation) * value;
        }
        public Vector3 eulerAngles { get => rotation.eulerAngles; set => rotation = Quaternion.Euler(value); }
        internal Vector3 lossyScale => m_Parent == null ? m_LocalScale : Vector3.Scale(m_Parent.lossyScale, m_LocalScale);

        public Vector3 forward => rotation * Vector3.forward;
        public Vector3 right => rotation * Vector3.right;
        // Setting up turns the transform the shortest way from its current up, as in Unity.
        public Vector3 up
        {
            get => rotation * Vector3.up;
            set
            {
                // Unity's setter sets rotation to the turn from Vector3.up to the new value, which
                // drops any twist about the old up. This one turns the current rotation instead,
                // so that twist is kept.
                Vector3 from = up, to = value.normalized, axis = Vector3.Cross(from, to);
                float angle = Vector3.Angle(from, to);
                if (axis.sqrMagnitude < 1E-12f) axis = angle > 90f ? Vector3.Cross(from, Mathf.Abs(from.x) < 0.9f ? Vector3.right : Vector3.forward) : Vector3.up;
                rotation = Quaternion.AngleAxis(angle, axis) * rotation;
            }
        }

        public void SetPositionAndRotation(Vector3 p, Quaternion r) { rotation = r; position = p; }
        public Vector3 TransformPoint(Vector3 p) => localToWorldMatrix.MultiplyPoint3x4(p);
        public Vector3 InverseTransformPoint(Vector3 p) => worldToLocalMatrix.MultiplyPoint3x4(p);
        public Vector3 TransformDirection(Vector3 d) => rotation * d;
        public Vector3 InverseTransformDirection(Vector3 d) => Quaternion.Inverse(rotation) * d;
        public Vector3 InverseTransformVector(Vector3 v) => worldToLocalMatrix.MultiplyVector(v);

        public void Translate(Vector3 t, Space relativeTo = Space.Self) => position += relativeTo == Space.World ? t : TransformDirection(t);
        public void Translate(float x, float y, float z, Space relativeTo = Space.Self) => Translate(new Vector3(x, y, z), relativeTo);

        public void RotateAround(Vector3 point, Vector3 axis, float angle)
        {
            var q = Quaternion.AngleAxis(angle, axis);
            position = point + q * (position - point);
            rotation = q * rotation;
        }

        // A null (or destroyed) target is ignored, as in Unity.
        public void LookAt(Transform target) => LookAt(target, Vector3.up);
        public void LookAt(Transform target, Vector3 worldUp) { if (target) LookAt(target.position, worldUp); }
        public void LookAt(Vector3 worldPosition) => LookAt(worldPosition, Vector3.up);
        public void LookAt(Vector3 worldPosition, Vector3 worldUp)
        {
            var d = worldPosition - position;
            if (d.sqrMagnitude > 0f) rotation = Quaternion.LookRotation(d, worldUp);
        }

        // ---- hierarchy ----
        public Transform parent { get => m_Parent; set => SetParent(value, true); }
        public int childCount => m_Children.Count;
        public Transform GetChild(int index) => m_Children[index];
        bool IsChildOf(Transform p) { for (var t = this; t != null; t = t.m_Parent) if (t == p) return true; return false; }
        public IEnumerator GetEnumerator() => m_Children.ToArray().GetEnumerator();

        public Transform Find(string n)
        {
            var t = this;
            foreach (var part in n.Split('/'))
            {
                Transform next = null;
                if (part == "..") next = t.m_Parent;
                else foreach (var c in t.m_Children) if (c.name == part) { next = c; break; }
                if (next == null) return null;
                t = next;
            }
            return t;
        }

        public void SetParent(Transform p) => SetParent(p, true);
        public void SetParent(Transform p, bool worldPositionStays)
        {
            if (p == m_Parent) return;
            if (p != null && p.IsChildOf(this)) { Debug.LogError("Cannot set the parent: it is a child of this transform."); return; }
            Vector3 pos = position, scale = lossyScale; Quaternion rot = rotation;
            bool was = gameObject.activeInHierarchy;
            SetParentInternal(p);
            if (worldPositionStays)
            {
                m_LocalRotation = p == null ? rot : Quaternion.Normalize(Quaternion.Inverse(p.rotation) * rot);
                m_LocalPosition = p == null ? pos : p.worldToLocalMatrix.MultiplyPoint3x4(pos);
                if (p != null)
                {
                    var ps = p.lossyScale;
                    m_LocalScale = new Vector3(ps.x != 0 ? scale.x / ps.x : 0, ps.y != 0 ? scale.y / ps.y : 0, ps.z != 0 ? scale.z / ps.z : 0);
                }
                else m_LocalScale = scale;
            }
            Changed();
            bool now = gameObject.activeInHierarchy;
            if (was != now) Lifecycle.ActiveChanged(gameObject, now);
        }

        // Re-links the hierarchy and the scene roots, without touching local values or life cycle.
        internal void SetParentInternal(Transform p)
        {
            var go = gameObject;
            if (m_Parent != null) m_Parent.m_Children.Remove(this);
            else go.m_Scene?.roots.Remove(go);
            m_Parent = p;
            if (p != null) { p.m_Children.Add(this); go.SetSceneRecursive(p.gameObject.m_Scene); }
            else go.m_Scene?.roots.Add(go);
        }
    }

    // Holds the layout values; rect follows from sizeDelta and the parent's rect.
    public sealed class RectTransform : Transform
    {
        Vector2 m_AnchoredPosition, m_SizeDelta = new Vector2(100f, 100f), m_Pivot = new Vector2(0.5f, 0.5f);
        public Vector2 anchorMin { get; set; } = new Vector2(0.5f, 0.5f);
        public Vector2 anchorMax { get; set; } = new Vector2(0.5f, 0.5f);
        public Vector2 sizeDelta { get => m_SizeDelta; set => m_SizeDelta = value; }
        public Vector2 anchoredPosition
        {
            get => m_AnchoredPosition;
            // localPosition takes anchoredPosition as it is, unlike Unity, which also adds the
            // anchor reference point within the parent's rect; the two agree only where that point
            // falls on the parent's origin.
            set { m_AnchoredPosition = value; localPosition = new Vector3(value.x, value.y, localPosition.z); }
        }
        public Vector2 offsetMin
        {
            get => m_AnchoredPosition - Mul(m_SizeDelta, m_Pivot);
            set { var d = value - offsetMin; m_SizeDelta -= d; anchoredPosition += Mul(d, Vector2.one - m_Pivot); }
        }
        public Vector2 offsetMax
        {
            get => m_AnchoredPosition + Mul(m_SizeDelta, Vector2.one - m_Pivot);
            set { var d = value - offsetMax; m_SizeDelta += d; anchoredPosition += Mul(d, m_Pivot); }
        }
        public Rect rect
        {
            get
            {
                var parentSize = m_Parent is RectTransform p ? new Vector2(p.rect.width, p.rect.height) : Vector2.zero;
                var size = m_SizeDelta + Mul(anchorMax - anchorMin, parentSize);
                return new Rect(-m_Pivot.x * size.x, -m_Pivot.y * size.y, size.x, size.y);
            }
        }
        static Vector2 Mul(Vector2 a, Vector2 b) => new Vector2(a.x * b.x, a.y * b.y);
    }
}
