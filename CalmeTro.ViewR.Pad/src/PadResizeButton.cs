/*
 * Resizes the pad as a VR pointer drags this handle. Begin drag records a plane through the
 * handle, the distance from the pointer ray's end to the pad, and the pad's starting scale. Each
 * drag step intersects the ray with that plane and scales by the ratio of the new distance to the
 * starting one. Start must run first to find the pad root through PadBase.
 */
using CalmeTro.ViewR.Data.Geometry;
using CalmeTro.ViewR.Unity.Utils;
using CalmeTro.ViewR.Unity.VR.VREvents;
using UnityEngine;
using Plane = UnityEngine.Plane;
using Transform = UnityEngine.Transform;
using Vector3 = UnityEngine.Vector3;
using GeoVector3 = CalmeTro.ViewR.Data.Geometry.Vector3;

namespace CalmeTro.ViewR.Pad
{
    public class PadResizeButton : ButtonBase, IVRPointerBeginDragHandler, IVRPointerDragHandler, IVRPointerEndDragHandler
    {
        private float m_StartOffset;
        private GeoVector3 m_StartScale;
        private COSConverter m_COSConverter;
        private Plane m_StartPlane;

        public Transform PadTransform { get; private set; }
        public bool IsResizingAllowed { get; set; } = true;

        public void Start()
        {
            m_COSConverter = new COSConverter();
            
            // Throws if no PadBase exists among this object's parents.
            PadTransform = GetComponentInParent<PadBase>().transform;
        }

        public void OnBeginDrag(VRPointerEventData e)
        {
            if (!IsResizingAllowed)
                return;
            
            m_StartPlane = GeneratePlane();
            m_StartOffset = Vector3.Distance(GetPoint(e, e.RayLength), PadTransform.position);
            // Scale math works in the converter's right-handed form and is converted back on
            // output.
            m_StartScale = m_COSConverter.TransformPointToRHS(PadTransform.localScale);
        }

        public void OnDrag(VRPointerEventData e)
        {
            if (!IsResizingAllowed)
                return;

            float enter;

            // Drag steps whose ray misses the plane leave the scale unchanged.
            if (m_StartPlane.Raycast(new Ray(e.PointerPosition, e.PointerDirection), out enter))
            {
                PadTransform.localScale = CalculateScale(e, enter);
            }
        }

        public void OnEndDrag(VRPointerEventData e)
        {
            
        }

        private Plane GeneratePlane()
        {
            return new Plane(-transform.forward, transform.position);
        }

        private Vector3 CalculateScale(VRPointerEventData e, float enter)
        {
            var currentOffset = Vector3.Distance(GetPoint(e, enter), PadTransform.position);
            
            // For example, a start offset of 0.5 and a current offset of 1.0 double the starting
            // scale.
            GeoVector3 newScale = m_StartScale * (currentOffset / m_StartOffset);

            var uniScale = GeoVector3.One.Magnitude();
            // The result is always uniform. Its length is clamped between 0.25 and 20 times the
            // length of (1,1,1) and laid along (1,1,1), so a length of √3 gives scale (1,1,1).
            var scaleMagnitude = GeoVector3.One.Normalize() * Mathf.Clamp(newScale.Magnitude(), 0.25f*uniScale, 20f * uniScale);

            return m_COSConverter.TransformPointToLHS(scaleMagnitude);
        }

        private static Vector3 GetPoint(VRPointerEventData e, float length)
        {
            return e.PointerPosition + e.PointerDirection * length;
        }
    }
}
