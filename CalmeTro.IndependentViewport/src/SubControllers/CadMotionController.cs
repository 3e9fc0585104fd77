/*
 * Implements CAD-style mouse navigation for the viewport camera: holding Rotate orbits around a
 * pivot, holding Pan slides the view, and the scroll wheel zooms along the mouse ray. Button
 * presses move this controller's ViewportState into rotating or panning and lock the cursor, and
 * releases return it to active and unlock the cursor. Pan and zoom step sizes grow with the
 * distance to the object the SelectionController reports as pointed at, clamped into ranges from
 * CadModeSettings. Positions and directions passed to the camera controller are converted from
 * Unity axes to ViewR axes.
 */
using System;
using CalmeTro.BaseEngine.Interfaces;
using CalmeTro.IndependentViewport.Camera;
using CalmeTro.IndependentViewport.Settings;
using CalmeTro.Unity.BaseEngine.Adapters;
using CalmeTro.ViewR.Data.Geometry;
using CalmeTro.ViewR.Unity.VR;
using CalmeTro.ViewR.Unity.VR.VREvents;
using UnityEngine;
using Vector2 = CalmeTro.ViewR.Data.Geometry.Vector2;
using Vector3 = UnityEngine.Vector3;
using Transform = UnityEngine.Transform;

namespace CalmeTro.IndependentViewport.SubControllers
{
    public class CadMotionController : BaseViewportController, IMotionController
    {
        private readonly IInput m_Input;
        private readonly ISelectionController m_SelectionController;
        private readonly CadModeSettings m_CadModeSettings;
        private readonly UnityEngine.Camera m_Camera;

        /// <summary>
        /// Captured once when Pan is pressed, so the pan speed stays fixed for the whole drag;
        /// reset to (null, 0) on release, which CalculatePrecision treats as no object.
        /// </summary>
        private Tuple<GameObject, float> m_PointedPanObjectAndDistance;

        public CadMotionController(IInput input, ISelectionController selectionController, CadModeSettings cadModeSettings,
            IViewportCameraController viewport, Transform transform, GameObject representation) : base(viewport, transform, representation)
        {
            m_Input = input;
            m_SelectionController = selectionController;
            m_CadModeSettings = cadModeSettings;

            // The camera is searched among the transform's children, and construction fails if
            // none is found.
            m_Camera = m_Transform.GetComponentInChildren<UnityEngine.Camera>();
            if (m_Camera == null) throw new ArgumentNullException();
        }



        public void ActivateMode()
        {
            Activate();
        }

        public void DeactivateMode()
        {
            Deactivate();
        }

        public void HandleMouseInputEventOnViewport()
        {
            // Presses are handled first, so movement from the same frame is applied right away;
            // releases come before movement, so the frame of a release applies none.
            HandleStateChange();
            HandleRotationButtonUp();
            HandleViewportPanning();
            HandleViewportRotation();
            HandleZooming();
        }

        public void HandleMouseInputEventOutsideViewport()
        {
            // Outside the viewport no new rotation, pan or zoom can start, but ones already
            // running keep following the mouse and can still be ended.
            HandleRotationButtonUp();
            HandleViewportPanning();
            HandleViewportRotation();
        }

        private void HandleStateChange()
        {
            if (m_Input.GetButtonDown("Rotate"))
            {
                SetCursorLockMode(true);
                // ViewportState only leaves active on this event; pressing Rotate while panning
                // locks the cursor but leaves the state panning.
                m_ViewportState.HandleEvent(Event.startRotating);
                GameObject pointedGameObject = m_SelectionController.GetActualPointedGameObject();
                if(pointedGameObject?.GetComponent<IVRPointerClickHandler>() != null)
                {
                    // Used only when the pointed object has a click handler, otherwise the pivot
                    // is the camera's current position. The conversion maps Unity (x, y, z) to
                    // ViewR (z, -x, y), so Unity (1, 2, 3) becomes (3, -1, 2).
                    Vector3 pivot = m_SelectionController.GetLastRaycastHit().Point;
                    //switch from unity to viewR coordinatesystems
                    ViewR.Data.Geometry.Vector3 pivotInViewR = new ViewR.Data.Geometry.Vector3(pivot.z, -pivot.x, pivot.y);
                    m_ViewportCameraController.SetPivotPoint(pivotInViewR);
                }
                else
                {
                    // default case
                    m_ViewportCameraController.SetPivotPointToCurrentPosition();
                }
            }

            if (m_Input.GetButtonDown("Pan"))
            {
                SetCursorLockMode(true);
                m_ViewportState.HandleEvent(Event.startPaning);
                // The distance is taken from the camera to the pointed object's transform origin
                // at the moment of the press.
                m_PointedPanObjectAndDistance = GetDistanceToPointedObject();
            }
        }

        private void HandleRotationButtonUp()
        {
            if (m_Input.GetButtonUp("Rotate"))
            {
                m_ViewportState.HandleEvent(Event.stopRotating);
                SetCursorLockMode(false);
            }

            if (m_Input.GetButtonUp("Pan"))
            {
                m_ViewportState.HandleEvent(Event.stopPaning);
                SetCursorLockMode(false);
                // Clearing the object makes any later precision lookup fall back to the maximum
                // pan precision.
                m_PointedPanObjectAndDistance = new Tuple<GameObject, float>(null, 0);
            }
        }

        private void HandleViewportRotation()
        {
            if (m_ViewportState.CurrentState == State.rotating)
            {
                HandleRotation();
            }
        }

        private void HandleRotation()
        {
            // Mouse delta is scaled by the sensitivity and negated: delta (2, -1) with sensitivity
            // 0.5 gives (-1, 0.5). Each axis is applied on its own and skipped when zero.
            Vector2 rotationToApply = GetMouseMovementDelta() * m_CadModeSettings.RotationSensitivity * -1;

            if (rotationToApply.X != 0)
            {
                m_ViewportCameraController.RotateAroundPivotHorizontal(rotationToApply.X);
            }

            if (rotationToApply.Y != 0)
            {
                m_ViewportCameraController.RotateAroundPivotVertical(rotationToApply.Y);
            }
        }

        private void HandleViewportPanning()
        {
            if (m_ViewportState.CurrentState != State.panning) return;
            Vector2 panningToApply = GetMouseMovementDelta() * (-1);
            // Frames without mouse movement make no Pan call at all.
            if (panningToApply.X == 0 && panningToApply.Y == 0) return;
            ApplyPanning(panningToApply);
        }

        private void ApplyPanning(Vector2 PanningToApply)
        {
            float panPrecision = CalculatePrecision(m_PointedPanObjectAndDistance,
                m_CadModeSettings.MinPanPrecision, m_CadModeSettings.MaxPanPrecision, m_CadModeSettings.PanFactor);
            m_ViewportCameraController.Pan(PanningToApply * panPrecision);
        }

        /// <summary>
        /// With no object the maximum is returned unchanged; otherwise distance times factor is
        /// clamped into [min, max]. With min 0.5, max 5 and factor 0.1, a distance of 20 gives 2,
        /// and a distance of 100 gives 10, clamped to 5.
        /// </summary>
        private float CalculatePrecision(Tuple<GameObject, float> objectAndDistance, float min, float max, float factor)
        {
            float precision = max;
            if (objectAndDistance.Item1 == null) return precision;
            precision = objectAndDistance.Item2 * factor;
            precision = Math.Min(precision, max);
            precision = Math.Max(precision, min);
            return precision;
        }

        private Vector2 GetMouseMovementDelta()
        {
            float axisRaw_moveUpDown = m_Input.GetAxisRaw("Mouse X");
            float axisRaw_moveForwardBackward = m_Input.GetAxisRaw("Mouse Y");
            return new Vector2(axisRaw_moveUpDown, axisRaw_moveForwardBackward);
        }

        private void HandleZooming()
        {
            float scrollInput = m_Input.GetAxisRaw("Mouse ScrollWheel");

            // Zooming only happens in the plain active state, so scrolling while rotating or
            // panning is ignored.
            if(m_ViewportState.CurrentState != State.active || scrollInput == 0f)
                return;

            // Unlike panning, the distance is looked up fresh on every scroll step from the object
            // currently pointed at.
            float zoomPrecision = CalculatePrecision(GetDistanceToPointedObject(),
                m_CadModeSettings.MinZoomPrecision, m_CadModeSettings.MaxZoomPrecision, m_CadModeSettings.ZoomFactor);

            Vector2 mousePosition = m_Input.MousePosition();
            // Scroll input is ignored while the mouse lies outside this camera's pixel rectangle.
            if(!m_Camera.pixelRect.Contains(new UnityEngine.Vector2(mousePosition.X, mousePosition.Y)))
                return;

            // Zoom needs the Unity transform behind the camera's position transformator; any other
            // transformator type makes scrolling do nothing.
            PositionTransformatorAdapter transformatorAdapter = m_ViewportCameraController.PositionTransformator as PositionTransformatorAdapter;
            if(transformatorAdapter == null)
                return;

            //convert from unity coordinate system to viewR coordinate system
            Vector3 unityDirection = transformatorAdapter.UnityTransform.InverseTransformDirection(m_SelectionController.GetMouseRay().direction);
            // Same axis mapping as the rotation pivot, applied to the mouse ray direction after it
            // is expressed in the transformator's local space.
            ViewR.Data.Geometry.Vector3 direction = new ViewR.Data.Geometry.Vector3(unityDirection.z, -unityDirection.x, unityDirection.y);

            // The scroll amount sets the zoom step and its sign the direction: a scroll of 0.1 at
            // precision 2 zooms 0.2 along the ray.
            float retranslatedDirection = scrollInput * zoomPrecision;

            m_ViewportCameraController.Zoom(retranslatedDirection, direction);
        }

        private Tuple<GameObject, float> GetDistanceToPointedObject()
        {
            // Stays 1 when nothing is pointed at, although CalculatePrecision ignores the distance
            // in that case.
            float distanceToPointedGameObject = 1;
            GameObject pointedGameObject = m_SelectionController.GetActualPointedGameObject();
            if (pointedGameObject != null)
            {
                distanceToPointedGameObject = Vector3.Distance(m_Camera.transform.position,
                    pointedGameObject.transform.position);
            }

            return new Tuple<GameObject, float>(pointedGameObject, distanceToPointedGameObject);
        }

        private void SetCursorLockMode(bool shouldBeLocked)
        {
            // Writes Unity's global cursor directly: locked and hidden during a rotate or pan,
            // free and visible afterwards.
            Cursor.lockState = shouldBeLocked ? CursorLockMode.Locked : CursorLockMode.None;
            Cursor.visible = !shouldBeLocked;
        }
    }
}
