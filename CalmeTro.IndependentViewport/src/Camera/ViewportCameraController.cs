/*
 * Drives a viewport camera by forwarding motion requests to an IPositionTransformator and keeps a
 * pivot point for orbit rotations. Activate and Deactivate switch the underlying ICamera and the
 * IsActive flag together, and the controller starts inactive. Pan moves both the camera and the
 * pivot, so later rotations still orbit the panned point. Zoom moves only the camera.
 */
using CalmeTro.BaseEngine.Interfaces;
using CalmeTro.ViewR.Data.Geometry;

namespace CalmeTro.IndependentViewport.Camera
{
    public class ViewportCameraController : IViewportCameraController
    {
        private readonly ICamera m_ViewportCamera;
        private IPositionTransformator m_PositionTransformator;
        public IPositionTransformator PositionTransformator { get => m_PositionTransformator; }

        public bool IsActive { get; private set; }
        public Vector3 PivotPoint { get; private set; } = Vector3.Zero;

        public ViewportCameraController(
            ICamera viewportCamera,
            IPositionTransformator positionTransformator)
        {
            m_ViewportCamera = viewportCamera;
            m_PositionTransformator = positionTransformator;
            // Starting deactivated makes IsActive false match the camera's disabled state from
            // construction on.
            Deactivate();
        }

        public void Activate()
        {
            m_ViewportCamera.Activate();
            IsActive = true;
        }

        public void Deactivate()
        {
            m_ViewportCamera.Deactivate();
            IsActive = false;
        }

        public void Pan(Vector2 delta)
        {
            m_PositionTransformator.Translate(0, -delta.X, delta.Y);

            // The pivot is shifted by Left times -X and Up times Y. With delta (2, 1) it moves 2
            // units against Left and 1 unit along Up, so orbiting stays centred on the panned
            // point.
            PivotPoint += m_PositionTransformator.Left * -delta.X;
            PivotPoint += m_PositionTransformator.Up * delta.Y;
        }

        public void Zoom(float zoomAmount, Vector3 normalizedDirection)
        {
            // The direction is scaled by zoomAmount, so a negative amount moves the camera the
            // opposite way. The pivot is left where it is.
            var translation = zoomAmount * normalizedDirection;
            m_PositionTransformator.Translate(translation.x, translation.y, translation.z);
        }

        public void RotateAroundPivotHorizontal(float angle)
        {
            m_PositionTransformator.RotateAroundPointByWorldZAxis(angle, PivotPoint);
        }

        public void RotateAroundPivotVertical(float angle)
        {
            m_PositionTransformator.RotateAroundPointVertically(angle, PivotPoint);
        }

        public void LookToPoint(Vector3 pointToLook)
        {
            PositionTransformator.LookAtPoint(pointToLook);
        }

        public void SetPivotPoint(Vector3 pivotPoint)
        {
            PivotPoint = pivotPoint;
        }

        public void SetPivotPointToCurrentPosition()
        {
            PivotPoint = m_PositionTransformator.Position;
        }

        public UnityEngine.Ray GetRayInWorldSpaceFromScreenPoint(UnityEngine.Vector3 screenPoint)
        {
            // Requires the ICamera given to the constructor to be an IndependentCameras holding at
            // least one camera. The ray comes from the first camera.
            var controlledCamera = ((IndependentCameras)m_ViewportCamera).Cameras[0];
            return controlledCamera.ScreenPointToRay(screenPoint);
        }
    }
}
