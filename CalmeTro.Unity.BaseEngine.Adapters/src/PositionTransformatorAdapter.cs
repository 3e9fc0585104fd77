/*
 * Wraps a Unity Transform so engine code can read and move it in the engine's own axis convention.
 * Reads turn Unity vectors into engine ones as engine (x, y, z) = (unity z, -unity x, unity y).
 * Writes turn engine points back as unity (x, y, z) = (-engine y, engine z, engine x). Every
 * member works on the Transform held in UnityTransform, so the constructor must get a non-null
 * one.
 */
using CalmeTro.ViewR.Data.Geometry;
using CalmeTro.BaseEngine.Interfaces;
using UnityEngine;
using Vector3 = CalmeTro.ViewR.Data.Geometry.Vector3;
using Transform = UnityEngine.Transform;

namespace CalmeTro.Unity.BaseEngine.Adapters
{
    public class PositionTransformatorAdapter : IPositionTransformator
    {
        public Transform UnityTransform;

        /// <summary>
        /// caches the transform to the passed one 
        /// </summary>
        /// <param name="transform">transform to cache</param>
        public PositionTransformatorAdapter(Transform transform)
        {
            UnityTransform = transform;
        }

        public Vector3 Left
        {
            get
            {
                var localUnityRight = UnityTransform.right;
                
                // Unity has no left vector, so Unity's right is negated and remapped: right (1, 0,
                // 0) gives engine Left (0, 1, 0).
                return new Vector3(-localUnityRight.z,localUnityRight.x, -localUnityRight.y);
            }
        }
    
        public Vector3 Position
        {
            get
            {
                // Example: Unity position (1, 2, 3) becomes engine (3, -1, 2), and the inverse
                // mapping in LookAtPoint turns it back into (1, 2, 3).
                return new Vector3(UnityTransform.position.z, -UnityTransform.position.x, UnityTransform.position.y);
            }
        }
    
        public Vector3 Up
        {
            get
            {
                var localUnityUp = UnityTransform.up;
                return new Vector3(localUnityUp.z, -localUnityUp.x, localUnityUp.y);
            }
        }

        public void Translate(float forward, float left, float up)
        {
            // Unity's local x points right, so engine left is negated. Unity's local y is up and
            // local z is forward, and Space.Self moves along the object's own axes rather than the
            // world axes.
            UnityTransform.Translate(-left, up, forward, Space.Self);
        }

        public void LookAtPoint(Vector3 pointToLook)
        {
            // Inverse of the mapping in Position, so a point read from Position and passed back
            // here lands on the same Unity location.
            var unityPointToLook = new UnityEngine.Vector3(-pointToLook.y, pointToLook.z, pointToLook.x);
            
            UnityTransform.LookAt(unityPointToLook);
        }

        public void RotateAroundPointByWorldZAxis(float angle, Vector3 pivotPoint)
        {
            var unityPivotPoint = new UnityEngine.Vector3(-pivotPoint.y, pivotPoint.z, pivotPoint.x);
            
            // Unity's down is -y, which under this mapping is the engine's negative Z axis, so the
            // angle's sign is opposite to a turn about Unity's up.
            UnityTransform.RotateAround(unityPivotPoint, UnityEngine.Vector3.down, angle);
        }

        public void RotateAroundPointVertically(float angle, Vector3 pivotPoint)
        {
            var unityPivotPoint = new UnityEngine.Vector3(-pivotPoint.y, pivotPoint.z, pivotPoint.x);
            
            // The axis is this transform's current right vector, so the tilt follows the object's
            // own orientation rather than a fixed world axis.
            UnityTransform.RotateAround(unityPivotPoint, UnityTransform.right, angle);
        }
    }
}
