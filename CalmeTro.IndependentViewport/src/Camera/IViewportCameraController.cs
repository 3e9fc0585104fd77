/*
 * Declares the camera operations a viewport controller offers. These are activation, panning,
 * orbiting around a settable pivot, zooming along a direction and aiming at a point, all carried
 * out through the exposed position transformator.
 */
using CalmeTro.BaseEngine.Interfaces;
using CalmeTro.ViewR.Data.Geometry;

namespace CalmeTro.IndependentViewport.Camera
{
    public interface IViewportCameraController
    {
        IPositionTransformator PositionTransformator { get; }
        bool IsActive { get; }

        void Activate();
        void Deactivate();
        void LookToPoint(Vector3 pointToLook);
        void Pan(Vector2 delta);
        void RotateAroundPivotHorizontal(float angle);
        void RotateAroundPivotVertical(float angle);
        void Zoom(float zoomAmount, Vector3 normalizedDirection);

        void SetPivotPoint(Vector3 pivotPoint);
        void SetPivotPointToCurrentPosition();
    }
}
