/*
 * Computes an asymmetric perspective for a camera looking through a rectangular screen given by
 * three world-space corners. The result matches what an eye at the camera position would see
 * through that rectangle. Apply reads the corners and the camera position on every call and
 * overwrites the camera's projection and world-to-camera matrices, keeping copies in the two
 * matrix properties. It can also move the near plane onto the screen plus an offset. With
 * EstimateViewFrustum set, it also turns the camera toward the screen and sets its field of view.
 */
using UnityEngine;

namespace CalmeTro.AdvancedScreenToolkit.Projection
{
    public class OffAxisProjection : IProjection
    {
        public Camera Camera { get; set; }
        public bool SetNearClipPlane { get; set; }
        public float NearClipDistanceOffset { get; set; }
        public bool EstimateViewFrustum { get; set; }
        public IPlane PlaneProvider { get; set; }
        
        public float FieldOfView
        {
            get;
            private set;
        }

        public Matrix4x4 CameraProjectionMatrix { get; private set; } = Matrix4x4.identity;
        public Matrix4x4 CameraWorldToCameraMatrix { get; private set; } = Matrix4x4.identity;

        public OffAxisProjection(Camera camera, IPlane planeProvider)
        {
            Camera = camera;
            PlaneProvider = planeProvider;
        }
            
        public void Apply()
        {
            // Does nothing until both a plane and a camera are set.
            if (PlaneProvider == null || Camera == null) return;
            
            // pa, pb and pc are the left-bottom, right-bottom and left-top corners and pe is the
            // eye; the right-top corner is not needed.
            Vector3 pa = PlaneProvider.LeftBottom, pb = PlaneProvider.RightBottom, pc = PlaneProvider.LeftTop, pe = Camera.transform.position;
            float n = Camera.nearClipPlane;
            float f = Camera.farClipPlane;
            Vector3 va, vb, vc;
            Vector3 vr, vu, vn;
            float dena;
            vr = pb - pa;
            vu = pc - pa;
            va = pa - pe;
            vb = pb - pe;
            vc = pc - pe;
            // This triple product equals dot(va, vn), so a negative value means the eye is behind
            // the screen as wound; reversing the up edge and rebuilding the corners from the old
            // left-top corner flips vn so dena below comes out positive.
            if (Vector3.Dot(-Vector3.Cross(va, vc), vb) < 0.0)
            {
                vu = -vu;
                pa = pc;
                pb = pa + vr;
                pc = pa + vu;
                va = pa - pe;
                vb = pb - pe;
                vc = pc - pe;
            }
            vr.Normalize();
            vu.Normalize();
            vn = -Vector3.Cross(vr, vu);
            vn.Normalize();
            // dena is the perpendicular distance from the eye to the screen plane; e.g. an eye 2
            // units in front of the screen gives 2.
            dena = -Vector3.Dot(va, vn);
            if (SetNearClipPlane)
            {
                // Puts the near plane at the screen plus the offset; a distance of 2 with offset
                // -0.1 gives a near plane of 1.9.
                n = dena + NearClipDistanceOffset;
                Camera.nearClipPlane = n;
            }
            // Screen extents are scaled by n/dena onto the near plane; e.g. a screen from x -1 to
            // 1 centered 2 units from the eye, with n 0.5, gives l -0.25 and r 0.25.
            float l = Vector3.Dot(vr, va) * n / dena;
            float r = Vector3.Dot(vr, vb) * n / dena;
            float b = Vector3.Dot(vu, va) * n / dena;
            float t = Vector3.Dot(vu, vc) * n / dena;
            // Off-center frustum matrix in the OpenGL-style layout that Camera.projectionMatrix
            // uses, built from l, r, b, t, n and f.
            Matrix4x4 P = new Matrix4x4();
            P[0, 0] = 2.0f * n / (r - l);
            P[0, 1] = 0.0f;
            P[0, 2] = (r + l) / (r - l);
            P[0, 3] = 0.0f;
            P[1, 0] = 0.0f;
            P[1, 1] = 2.0f * n / (t - b);
            P[1, 2] = (t + b) / (t - b);
            P[1, 3] = 0.0f;
            P[2, 0] = 0.0f;
            P[2, 1] = 0.0f;
            P[2, 2] = (f + n) / (n - f);
            P[2, 3] = 2.0f * f * n / (n - f);
            P[3, 0] = 0.0f;
            P[3, 1] = 0.0f;
            P[3, 2] = -1.0f;
            P[3, 3] = 0.0f;
            // Rows are the screen's right, up and normal axes, so this rotates world directions
            // into the screen-aligned frame.
            Matrix4x4 Mrot = new Matrix4x4();
            Mrot[0, 0] = vr.x;
            Mrot[0, 1] = vr.y;
            Mrot[0, 2] = vr.z;
            Mrot[0, 3] = 0.0f;
            Mrot[1, 0] = vu.x;
            Mrot[1, 1] = vu.y;
            Mrot[1, 2] = vu.z;
            Mrot[1, 3] = 0.0f;
            Mrot[2, 0] = vn.x;
            Mrot[2, 1] = vn.y;
            Mrot[2, 2] = vn.z;
            Mrot[2, 3] = 0.0f;
            Mrot[3, 0] = 0.0f;
            Mrot[3, 1] = 0.0f;
            Mrot[3, 2] = 0.0f;
            Mrot[3, 3] = 1.0f;
            // Moves the eye to the origin; in Mrot * Mtranslate it applies before the rotation.
            Matrix4x4 Mtranslate = new Matrix4x4();
            Mtranslate[0, 0] = 1.0f;
            Mtranslate[0, 1] = 0.0f;
            Mtranslate[0, 2] = 0.0f;
            Mtranslate[0, 3] = -pe.x;
            Mtranslate[1, 0] = 0.0f;
            Mtranslate[1, 1] = 1.0f;
            Mtranslate[1, 2] = 0.0f;
            Mtranslate[1, 3] = -pe.y;
            Mtranslate[2, 0] = 0.0f;
            Mtranslate[2, 1] = 0.0f;
            Mtranslate[2, 2] = 1.0f;
            Mtranslate[2, 3] = -pe.z;
            Mtranslate[3, 0] = 0.0f;
            Mtranslate[3, 1] = 0.0f;
            Mtranslate[3, 2] = 0.0f;
            Mtranslate[3, 3] = 1.0f;
            // Once assigned, these matrices replace the ones Unity derives from the camera's
            // settings and transform until they are reset.
            Camera.projectionMatrix = CameraProjectionMatrix = P;
            Camera.worldToCameraMatrix = CameraWorldToCameraMatrix = Mrot * Mtranslate;
            if (EstimateViewFrustum)
            {
                 Quaternion rotation = new Quaternion();
                 // Aims at the midpoint of the right-bottom and left-top corners, which is the
                 // screen center, using the screen's up axis.
                 rotation.SetLookRotation(0.5f * (pb + pc) - pe, vu);
                 Camera.transform.rotation = rotation;
                // Takes the arctangent of width plus height over the eye-to-left-bottom distance;
                // e.g. width 2, height 1 and distance 3 give 45 degrees, and for aspect below 1
                // the value is divided by the aspect.
                if (Camera.aspect >= 1) Camera.fieldOfView = FieldOfView = Mathf.Rad2Deg * Mathf.Atan(((pb - pa).magnitude + (pc - pa).magnitude) / va.magnitude);
                else Camera.fieldOfView = FieldOfView = Mathf.Rad2Deg / Camera.aspect * Mathf.Atan(((pb - pa).magnitude + (pc - pa).magnitude) / va.magnitude);
            }
        }
    }
}
