// Stands in for Unity's physics queries: colliders hold their shapes and Physics.Raycast/
// RaycastAll test rays against them for real (boxes and spheres by shape, mesh colliders by their
// front-facing triangles; a ray starting inside a box or sphere does not hit it, as in Unity).
// A CharacterController moves its transform and stands on what is below it. No simulation.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public struct RaycastHit
    {
        public Vector3 point { get; internal set; }
        public Vector3 normal { get; internal set; }
        public float distance { get; internal set; }
        public Collider collider { get; internal set; }
    }

    public class Collider : Component
    {
        public bool enabled { get; set; } = true;
        internal virtual Bounds LocalBounds => new Bounds();

        // Tests in the collider's local space; the distance is measured along the world ray.
        internal bool Raycast(Ray world, float maxDistance, out RaycastHit hit)
        {
            hit = default;
            var toLocal = transform.worldToLocalMatrix;
            var o = toLocal.MultiplyPoint3x4(world.origin);
            var d = toLocal.MultiplyVector(world.direction);
            if (d.sqrMagnitude == 0f || !LocalHit(new Ray(o, d), out float ld, out Vector3 ln)) return false;
            var toWorld = transform.localToWorldMatrix;
            var point = toWorld.MultiplyPoint3x4(o + d.normalized * ld);
            float distance = Vector3.Distance(world.origin, point);
            if (distance > maxDistance) return false;
            hit = new RaycastHit { collider = this, distance = distance, point = point, normal = toLocal.transpose.MultiplyVector(ln).normalized };
            return true;
        }
        internal virtual bool LocalHit(Ray ray, out float distance, out Vector3 normal)
        {
            normal = Vector3.zero;
            var b = LocalBounds;
            if (b.Contains(ray.origin) || !b.IntersectRay(ray, out distance)) { distance = 0f; return false; }
            var local = ray.GetPoint(distance) - b.center;
            float best = float.MaxValue;
            for (int i = 0; i < 3; i++)
            {
                float gap = Mathf.Abs(Mathf.Abs(local[i]) - b.extents[i]);
                if (gap < best) { best = gap; normal = Vector3.zero; normal[i] = Mathf.Sign(local[i]); }
            }
            return true;
        }
    }

    public sealed class BoxCollider : Collider
    {
        public Vector3 center { get; set; }
        public Vector3 size { get; set; } = Vector3.one;
        internal override Bounds LocalBounds => new Bounds(center, size);
    }

    public sealed class SphereCollider : Collider
    {
        public Vector3 center { get; set; }
        public float radius { get; set; } = 0.5f;
        internal override bool LocalHit(Ray ray, out float distance, out Vector3 normal)
        {
            distance = 0f; normal = Vector3.zero;
            var oc = ray.origin - center;
            float b = Vector3.Dot(oc, ray.direction), c = oc.sqrMagnitude - radius * radius, disc = b * b - c;
            if (c <= 0f || disc < 0f || -b - Mathf.Sqrt(disc) < 0f) return false;
            distance = -b - Mathf.Sqrt(disc);
            normal = (ray.GetPoint(distance) - center).normalized;
            return true;
        }
    }

    public sealed class MeshCollider : Collider
    {
        public Mesh sharedMesh { get; set; }
        internal override bool LocalHit(Ray ray, out float distance, out Vector3 normal)
        {
            distance = float.MaxValue; normal = Vector3.zero;
            if (sharedMesh == null || !sharedMesh.bounds.IntersectRay(ray)) return false;
            var v = sharedMesh.vertices; var t = sharedMesh.triangles;
            for (int i = 0; i + 2 < t.Length; i += 3)
            {
                var n = Vector3.Cross(v[t[i + 1]] - v[t[i]], v[t[i + 2]] - v[t[i]]);
                if (Vector3.Dot(n, ray.direction) >= 0f) continue;
                if (!Physics.RayTriangle(ray, v[t[i]], v[t[i + 1]], v[t[i + 2]], out float d) || d >= distance) continue;
                distance = d; normal = n.normalized;
            }
            return distance < float.MaxValue;
        }
    }

    public sealed class CharacterController : Collider
    {
        public float radius { get; set; } = 0.5f;
        public float height { get; set; } = 2f;
        public Vector3 center { get; set; }
        public float stepOffset { get; set; } = 0.3f;
        public float slopeLimit { get; set; } = 45f;
        public float skinWidth { get; set; } = 0.08f;
        public float minMoveDistance { get; set; } = 0.001f;
        public bool isGrounded { get; private set; }
        /// <summary>
        /// Rays test the controller as an upright box, 2·radius wide and height tall, around
        /// center. Unity tests a capsule, so rays near the top and bottom corners hit it here but
        /// miss it in Unity.
        /// </summary>
        internal override Bounds LocalBounds => new Bounds(center, new Vector3(radius * 2f, height, radius * 2f));

        // Moves the transform; a downward move that meets a collider below stops on it.
        public void Move(Vector3 motion)
        {
            // Unity's Move returns CollisionFlags, blocks and slides in every direction, and
            // honours stepOffset and slopeLimit. This Move returns nothing, ignores stepOffset and
            // slopeLimit, and stops only downward motion, at the nearest collider below the feet.
            // Sideways and upward moves pass through colliders.
            if (motion.magnitude < minMoveDistance) return;
            var start = transform.position;
            isGrounded = false;
            if (motion.y < 0f)
            {
                var feet = start + center + Vector3.down * (height * 0.5f - radius);
                var below = Physics.RaycastAll(new Ray(feet, Vector3.down), radius - motion.y + skinWidth)
                                   .Where(h => h.collider != this).OrderBy(h => h.distance).ToArray();
                if (below.Length > 0)
                {
                    motion.y = -Mathf.Max(0f, below[0].distance - radius);
                    isGrounded = true;
                }
            }
            transform.position = start + motion;
        }
    }

    public static class Physics
    {
        public const int AllLayers = -1;
        const int DefaultRaycastLayers = ~(1 << 2);

        public static RaycastHit[] RaycastAll(Ray ray, float maxDistance = Mathf.Infinity, int layerMask = DefaultRaycastLayers)
        {
            var hits = new List<RaycastHit>();
            foreach (var go in SceneManagement.SceneManager.AllSceneObjects())
            {
                if (!go.activeInHierarchy || (layerMask & (1 << go.layer)) == 0) continue;
                foreach (var c in go.m_Components)
                    if (c is Collider col && col.IsAlive && col.enabled && col.Raycast(ray, maxDistance, out var hit)) hits.Add(hit);
            }
            return hits.ToArray();
        }
        public static RaycastHit[] RaycastAll(Vector3 origin, Vector3 direction, float maxDistance = Mathf.Infinity, int layerMask = DefaultRaycastLayers)
            => RaycastAll(new Ray(origin, direction), maxDistance, layerMask);
        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance = Mathf.Infinity, int layerMask = DefaultRaycastLayers)
        {
            var all = RaycastAll(ray, maxDistance, layerMask);
            hitInfo = all.OrderBy(h => h.distance).FirstOrDefault();
            return all.Length > 0;
        }
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance = Mathf.Infinity, int layerMask = DefaultRaycastLayers)
            => Raycast(new Ray(origin, direction), out hitInfo, maxDistance, layerMask);

        internal static Bounds TransformBounds(Bounds b, Matrix4x4 m)
        {
            var e = b.extents;
            var ext = new Vector3(
                Mathf.Abs(m.m00) * e.x + Mathf.Abs(m.m01) * e.y + Mathf.Abs(m.m02) * e.z,
                Mathf.Abs(m.m10) * e.x + Mathf.Abs(m.m11) * e.y + Mathf.Abs(m.m12) * e.z,
                Mathf.Abs(m.m20) * e.x + Mathf.Abs(m.m21) * e.y + Mathf.Abs(m.m22) * e.z);
            return new Bounds(m.MultiplyPoint3x4(b.center), ext * 2f);
        }

        // Möller–Trumbore.
        internal static bool RayTriangle(Ray r, Vector3 a, Vector3 b, Vector3 c, out float t)
        {
            t = 0f;
            Vector3 e1 = b - a, e2 = c - a, p = Vector3.Cross(r.direction, e2);
            float det = Vector3.Dot(e1, p);
            if (Mathf.Abs(det) < 1E-9f) return false;
            float inv = 1f / det;
            Vector3 s = r.origin - a;
            float u = Vector3.Dot(s, p) * inv;
            if (u < 0f || u > 1f) return false;
            Vector3 q = Vector3.Cross(s, e1);
            float v = Vector3.Dot(r.direction, q) * inv;
            if (v < 0f || u + v > 1f) return false;
            t = Vector3.Dot(e2, q) * inv;
            return t >= 0f;
        }
    }
}
