// Stands in for Unity's physics: colliders hold their shapes and Physics.Raycast/RaycastAll test
// rays against them for real (boxes, spheres and capsules by shape, mesh colliders by their
// triangles); a CharacterController moves its transform. There is no simulation.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public enum QueryTriggerInteraction { UseGlobal = 0, Ignore = 1, Collide = 2 }
    [Flags] public enum CollisionFlags { None = 0, Sides = 1, Above = 2, Below = 4 }
    public enum ForceMode { Force = 0, Impulse = 1, VelocityChange = 2, Acceleration = 5 }
    [Flags] public enum RigidbodyConstraints { None = 0, FreezePositionX = 2, FreezePositionY = 4, FreezePositionZ = 8, FreezeRotationX = 16, FreezeRotationY = 32, FreezeRotationZ = 64, FreezePosition = 14, FreezeRotation = 112, FreezeAll = 126 }

    public struct RaycastHit
    {
        internal Collider m_Collider;
        public Vector3 point { get; set; }
        public Vector3 normal { get; set; }
        public float distance { get; set; }
        public Vector2 textureCoord { get; set; }
        public int triangleIndex { get; set; }
        public Collider collider => m_Collider;
        public Transform transform => m_Collider?.transform;
        public Rigidbody rigidbody => m_Collider?.attachedRigidbody;
    }

    public class Collider : Component
    {
        bool m_Enabled = true;
        public bool enabled { get => m_Enabled; set => m_Enabled = value; }
        public bool isTrigger { get; set; }
        public PhysicMaterial sharedMaterial { get; set; }
        public PhysicMaterial material { get => sharedMaterial; set => sharedMaterial = value; }
        public float contactOffset { get; set; } = 0.01f;
        public Rigidbody attachedRigidbody => GetComponentInParent<Rigidbody>();
        internal virtual Bounds LocalBounds => new Bounds();
        public Bounds bounds => Physics.TransformBounds(LocalBounds, transform.localToWorldMatrix);
        public bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
        {
            hitInfo = default;
            if (!enabled || !Hit(ray, out var d, out var n, out int tri) || d > maxDistance) return false;
            hitInfo = new RaycastHit { m_Collider = this, distance = d, point = ray.GetPoint(d), normal = n, triangleIndex = tri };
            return true;
        }
        public Vector3 ClosestPoint(Vector3 position) => bounds.ClosestPoint(position);
        public Vector3 ClosestPointOnBounds(Vector3 position) => bounds.ClosestPoint(position);

        // Tests in the collider's local space and gives the distance along the world ray.
        internal bool Hit(Ray world, out float distance, out Vector3 normal, out int triangle)
        {
            distance = 0f; normal = Vector3.zero; triangle = -1;
            var toLocal = transform.worldToLocalMatrix;
            var o = toLocal.MultiplyPoint3x4(world.origin);
            var d = toLocal.MultiplyVector(world.direction);
            if (d.sqrMagnitude == 0f) return false;
            if (!LocalHit(new Ray(o, d), out float ld, out Vector3 ln, out triangle)) return false;
            var localPoint = o + d.normalized * ld;
            var worldPoint = transform.localToWorldMatrix.MultiplyPoint3x4(localPoint);
            distance = Vector3.Distance(world.origin, worldPoint);
            normal = transform.localToWorldMatrix.inverse.transpose.MultiplyVector(ln).normalized;
            return true;
        }
        internal virtual bool LocalHit(Ray ray, out float distance, out Vector3 normal, out int triangle)
        {
            triangle = -1; normal = Vector3.zero;
            return LocalBounds.IntersectRay(ray, out distance) && BoxNormal(LocalBounds, ray.GetPoint(distance), out normal);
        }
        internal static bool BoxNormal(Bounds b, Vector3 p, out Vector3 n)
        {
            var local = p - b.center; var e = b.extents; n = Vector3.zero; float best = float.MaxValue;
            for (int i = 0; i < 3; i++)
            {
                float dist = Mathf.Abs(Mathf.Abs(local[i]) - e[i]);
                if (dist < best) { best = dist; n = Vector3.zero; n[i] = Mathf.Sign(local[i]); }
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
        internal override Bounds LocalBounds => new Bounds(center, Vector3.one * radius * 2f);
        internal override bool LocalHit(Ray ray, out float distance, out Vector3 normal, out int triangle)
        {
            triangle = -1; normal = Vector3.zero; distance = 0f;
            var oc = ray.origin - center;
            float b = Vector3.Dot(oc, ray.direction), c = oc.sqrMagnitude - radius * radius, disc = b * b - c;
            if (disc < 0f) return false;
            float s = Mathf.Sqrt(disc), t = -b - s;
            if (t < 0f) t = -b + s;
            if (t < 0f) return false;
            distance = c <= 0f ? 0f : t;
            normal = (ray.GetPoint(distance) - center).normalized;
            return true;
        }
    }

    public sealed class CapsuleCollider : Collider
    {
        public Vector3 center { get; set; }
        public float radius { get; set; } = 0.5f;
        public float height { get; set; } = 2f;
        public int direction { get; set; } = 1;
        internal override Bounds LocalBounds { get { var s = Vector3.one * radius * 2f; s[direction] = Mathf.Max(height, radius * 2f); return new Bounds(center, s); } }
    }

    public sealed class MeshCollider : Collider
    {
        public Mesh sharedMesh { get; set; }
        public bool convex { get; set; }
        internal override Bounds LocalBounds => sharedMesh?.bounds ?? new Bounds();
        internal override bool LocalHit(Ray ray, out float distance, out Vector3 normal, out int triangle)
        {
            distance = 0f; normal = Vector3.zero; triangle = -1;
            if (sharedMesh == null || !LocalBounds.IntersectRay(ray)) return false;
            var v = sharedMesh.vertices; var t = sharedMesh.triangles;
            if (t.Length == 0) return base.LocalHit(ray, out distance, out normal, out triangle);
            float best = float.MaxValue;
            for (int i = 0; i + 2 < t.Length; i += 3)
            {
                if (!Physics.RayTriangle(ray, v[t[i]], v[t[i + 1]], v[t[i + 2]], out float d) || d >= best) continue;
                best = d; triangle = i / 3;
                normal = Vector3.Cross(v[t[i + 1]] - v[t[i]], v[t[i + 2]] - v[t[i]]).normalized;
            }
            if (triangle < 0) return false;
            distance = best;
            return true;
        }
    }

    public sealed class TerrainCollider : Collider { }

    public sealed class CharacterController : Collider
    {
        public float radius { get; set; } = 0.5f;
        public float height { get; set; } = 2f;
        public Vector3 center { get; set; }
        public float stepOffset { get; set; } = 0.3f;
        public float slopeLimit { get; set; } = 45f;
        public float skinWidth { get; set; } = 0.08f;
        public float minMoveDistance { get; set; } = 0.001f;
        public bool detectCollisions { get; set; } = true;
        public bool isGrounded { get; private set; }
        public Vector3 velocity { get; private set; }
        public CollisionFlags collisionFlags { get; private set; }
        internal override Bounds LocalBounds => new Bounds(center, new Vector3(radius * 2f, height, radius * 2f));
        // Moves the transform; a downward move that meets a collider below stops on it.
        public CollisionFlags Move(Vector3 motion)
        {
            if (motion.magnitude < minMoveDistance) return collisionFlags = CollisionFlags.None;
            var start = transform.position;
            collisionFlags = CollisionFlags.None;
            isGrounded = false;
            if (motion.y < 0f)
            {
                var feet = start + center + Vector3.down * (height * 0.5f - radius);
                var hits = Physics.RaycastAll(new Ray(feet, Vector3.down), radius - motion.y + skinWidth).Where(h => h.collider != this && !h.collider.isTrigger).OrderBy(h => h.distance).ToArray();
                if (hits.Length > 0)
                {
                    float drop = Mathf.Max(0f, hits[0].distance - radius);
                    motion.y = -drop;
                    collisionFlags = CollisionFlags.Below;
                    isGrounded = true;
                }
            }
            transform.position = start + motion;
            velocity = Time.deltaTime > 0f ? motion / Time.deltaTime : Vector3.zero;
            return collisionFlags;
        }
        public bool SimpleMove(Vector3 speed) { Move((speed + Physics.gravity) * Time.deltaTime); return isGrounded; }
    }

    public sealed class Rigidbody : Component
    {
        public float mass { get; set; } = 1f;
        public float drag { get; set; }
        public float angularDrag { get; set; } = 0.05f;
        public bool useGravity { get; set; } = true;
        public bool isKinematic { get; set; }
        public bool detectCollisions { get; set; } = true;
        public Vector3 velocity { get; set; }
        public Vector3 angularVelocity { get; set; }
        public RigidbodyConstraints constraints { get; set; }
        public Vector3 position { get => transform.position; set => transform.position = value; }
        public Quaternion rotation { get => transform.rotation; set => transform.rotation = value; }
        public void MovePosition(Vector3 p) => transform.position = p;
        public void MoveRotation(Quaternion r) => transform.rotation = r;
        public void AddForce(Vector3 force, ForceMode mode = ForceMode.Force) { if (!isKinematic) velocity += mode == ForceMode.VelocityChange ? force : force / mass * (mode == ForceMode.Impulse ? 1f : Time.fixedDeltaTime); }
        public void AddTorque(Vector3 torque, ForceMode mode = ForceMode.Force) { }
        public void Sleep() { velocity = Vector3.zero; angularVelocity = Vector3.zero; }
        public void WakeUp() { }
    }

    public sealed class PhysicMaterial : Object
    {
        public float dynamicFriction { get; set; } = 0.6f;
        public float staticFriction { get; set; } = 0.6f;
        public float bounciness { get; set; }
    }

    public static class Physics
    {
        public const int IgnoreRaycastLayer = 4;
        public const int DefaultRaycastLayers = ~IgnoreRaycastLayer;
        public const int AllLayers = -1;
        public static Vector3 gravity { get; set; } = new Vector3(0f, -9.81f, 0f);
        public static bool queriesHitTriggers { get; set; } = true;

        internal static IEnumerable<Collider> Colliders()
        {
            foreach (var go in SceneManagement.SceneManager.AllSceneObjects())
            {
                if (!go.activeInHierarchy) continue;
                foreach (var c in go.m_Components) if (c is Collider col && col.IsAlive && col.enabled) yield return col;
            }
        }

        public static RaycastHit[] RaycastAll(Ray ray, float maxDistance = Mathf.Infinity, int layerMask = DefaultRaycastLayers, QueryTriggerInteraction q = QueryTriggerInteraction.UseGlobal)
        {
            var hits = new List<RaycastHit>();
            bool triggers = q == QueryTriggerInteraction.Collide || q == QueryTriggerInteraction.UseGlobal && queriesHitTriggers;
            foreach (var c in Colliders())
            {
                if ((layerMask & (1 << c.gameObject.layer)) == 0 || c.isTrigger && !triggers) continue;
                if (c.Raycast(ray, out var hit, maxDistance)) hits.Add(hit);
            }
            return hits.ToArray();
        }
        public static RaycastHit[] RaycastAll(Vector3 origin, Vector3 direction, float maxDistance = Mathf.Infinity, int layerMask = DefaultRaycastLayers, QueryTriggerInteraction q = QueryTriggerInteraction.UseGlobal)
            => RaycastAll(new Ray(origin, direction), maxDistance, layerMask, q);
        public static int RaycastNonAlloc(Ray ray, RaycastHit[] results, float maxDistance = Mathf.Infinity, int layerMask = DefaultRaycastLayers, QueryTriggerInteraction q = QueryTriggerInteraction.UseGlobal)
        {
            var all = RaycastAll(ray, maxDistance, layerMask, q);
            int n = Math.Min(all.Length, results.Length);
            Array.Copy(all, results, n);
            return n;
        }

        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance = Mathf.Infinity, int layerMask = DefaultRaycastLayers, QueryTriggerInteraction q = QueryTriggerInteraction.UseGlobal)
        {
            var all = RaycastAll(ray, maxDistance, layerMask, q);
            hitInfo = all.OrderBy(h => h.distance).FirstOrDefault();
            return all.Length > 0;
        }
        public static bool Raycast(Ray ray, float maxDistance = Mathf.Infinity, int layerMask = DefaultRaycastLayers, QueryTriggerInteraction q = QueryTriggerInteraction.UseGlobal)
            => Raycast(ray, out _, maxDistance, layerMask, q);
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance = Mathf.Infinity, int layerMask = DefaultRaycastLayers, QueryTriggerInteraction q = QueryTriggerInteraction.UseGlobal)
            => Raycast(new Ray(origin, direction), out hitInfo, maxDistance, layerMask, q);
        public static bool Raycast(Vector3 origin, Vector3 direction, float maxDistance = Mathf.Infinity, int layerMask = DefaultRaycastLayers, QueryTriggerInteraction q = QueryTriggerInteraction.UseGlobal)
            => Raycast(new Ray(origin, direction), out _, maxDistance, layerMask, q);
        public static bool Linecast(Vector3 start, Vector3 end, out RaycastHit hitInfo, int layerMask = DefaultRaycastLayers)
            => Raycast(start, end - start, out hitInfo, (end - start).magnitude, layerMask);

        public static Collider[] OverlapSphere(Vector3 position, float radius, int layerMask = AllLayers, QueryTriggerInteraction q = QueryTriggerInteraction.UseGlobal)
            => Colliders().Where(c => (layerMask & (1 << c.gameObject.layer)) != 0 && c.bounds.SqrDistance(position) <= radius * radius).ToArray();
        public static Collider[] OverlapBox(Vector3 center, Vector3 halfExtents, Quaternion orientation, int layerMask = AllLayers)
            => Colliders().Where(c => (layerMask & (1 << c.gameObject.layer)) != 0 && c.bounds.Intersects(new Bounds(center, halfExtents * 2f))).ToArray();

        internal static Bounds TransformBounds(Bounds b, Matrix4x4 m)
        {
            var c = m.MultiplyPoint3x4(b.center);
            var e = b.extents;
            var ext = new Vector3(
                Mathf.Abs(m.m00) * e.x + Mathf.Abs(m.m01) * e.y + Mathf.Abs(m.m02) * e.z,
                Mathf.Abs(m.m10) * e.x + Mathf.Abs(m.m11) * e.y + Mathf.Abs(m.m12) * e.z,
                Mathf.Abs(m.m20) * e.x + Mathf.Abs(m.m21) * e.y + Mathf.Abs(m.m22) * e.z);
            return new Bounds(c, ext * 2f);
        }

        // Möller–Trumbore, both faces.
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
