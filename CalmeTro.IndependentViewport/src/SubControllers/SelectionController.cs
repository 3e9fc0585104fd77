/*
 * Turns the mouse into a pointer for the VR pointer event system inside the viewport. Every frame
 * while active it casts a ray from the mouse through the viewport camera, tests gizmos first and
 * then scene objects up to the pointer length, and sends exit and enter events when the pointed
 * object changes. Pressing the left button and holding it longer than m_TimeToDrag starts dragging
 * the pointed object if it has a drag handler; releasing ends the drag or, without one, clicks the
 * pointed object or clears the user's selection. The latest ray, scene hit and pointed object are
 * exposed so CadMotionController can pick its pivot, zoom direction and distances.
 */
using CalmeTro.BaseEngine.Interfaces;
using CalmeTro.IndependentViewport.Camera;
using CalmeTro.ViewR.Unity.Common.Physics;
using CalmeTro.ViewR.Unity.Common.User;
using CalmeTro.ViewR.Unity.VR;
using CalmeTro.ViewR.Unity.VR.VREvents;
using UnityEngine;
using RaycastHit = CalmeTro.ViewR.Unity.Common.Physics.RaycastHit;

namespace CalmeTro.IndependentViewport.SubControllers
{
    public class SelectionController : BaseViewportController, ISelectionController, IMotionController
    {
        private readonly IInput m_Input;
        private readonly IScenePointer m_ScenePointer;
        private readonly GizmoPointer m_GizmoPointer;
        private readonly IVRPointerEventSystem m_PointerEventSystem;

        private readonly float m_PointerLength;

        /// <summary>
        /// Changed only through CheckActualPointedGameObject, so every enter event for an object is
        /// matched by an exit event when the pointer leaves it.
        /// </summary>
        private GameObject m_ActualPointedGameObject;

        private bool m_PointerPressedDown = false;
        /// <summary>
        /// Holds the pointed object only when it is on layer 11 and has a drag handler; null
        /// otherwise.
        /// </summary>
        private GameObject m_PotentialDraggedGameobject;
        private GameObject m_DraggedGameobject;
        private GameObject m_DragHelper;
        /// <summary>
        /// Seconds the left button must be held before a drag may start.
        /// </summary>
        private float m_TimeToDrag = 0.05f;
        private float m_TriggerPressedDownTime;
        private Ray m_MouseRay;
        /// <summary>
        /// Updated only by scene-object hits, not gizmo hits, so it can still hold an earlier hit
        /// while a gizmo is pointed at.
        /// </summary>
        private RaycastHit m_LastRaycastHit;

        public SelectionController(IInput input, IScenePointer scenePointer, GizmoPointer gizmoPointer, IViewportCameraController viewport,
            IVRPointerEventSystem pointerEventSystem, Transform transform, GameObject representation,
            float pointerLength, ViewRUser viewPortUser) : base(viewport, transform, representation)
        {
            m_Input = input;
            m_ScenePointer = scenePointer;
            m_GizmoPointer = gizmoPointer;
            m_PointerEventSystem = pointerEventSystem;
            m_PointerLength = pointerLength;
            // Setting the user here means the base Activate never has to search the parents for
            // one.
            m_user = viewPortUser;
        }

        public void ActivateMode()
        {
            Activate();
        }

        public void DeactivateMode()
        {
            Deactivate();
        }

        public virtual void HandleMouseInputEventOnViewport()
        {
            HandleSelection();
        }

        public void HandleMouseInputEventOutsideViewport()
        {
            // nothing to do
        }

        public Ray GetMouseRay()
        {
            return m_MouseRay;
        }

        public RaycastHit GetLastRaycastHit()
        {
            return m_LastRaycastHit;
        }

        public GameObject GetActualPointedGameObject()
        {
            return m_ActualPointedGameObject;
        }

        private void HandleSelection()
        {
            // This controller's own state only ever receives activate and deactivate, so the check
            // just asks whether the mode is on.
            if(m_ViewportState.CurrentState != State.active)
                return;
            var mousePos = m_Input.MousePosition();
            var mousePosition = new Vector3(mousePos.X, mousePos.Y, 0);
            // The cast requires the concrete ViewportCameraController and throws
            // InvalidCastException for any other implementation.
            ViewportCameraController viewportController = (ViewportCameraController)m_ViewportCameraController;
            
            m_MouseRay = viewportController.GetRayInWorldSpaceFromScreenPoint(mousePosition);
            
            if (m_DraggedGameobject == null)
            {
                // normal selection mode
                if (!m_PointerPressedDown)
                {
                    // The pointed object is updated only while the button is up, so it stays fixed
                    // during a press. A gizmo hit takes priority over scene objects behind it.
                    RaycastHit? pointsOnGizmo = m_GizmoPointer.PointsOnGizmo(m_MouseRay);
                    if(pointsOnGizmo != null)
                    {
                        HandleHit(pointsOnGizmo.Value);
                    }
                    else
                    {
                        RaycastHit? pointsOnObject = m_ScenePointer.PointsOnObject(m_MouseRay, m_PointerLength);
                        if(pointsOnObject != null)
                        {
                            m_LastRaycastHit = pointsOnObject.Value;
                            HandleHit(m_LastRaycastHit);
                        }
                        else
                            CheckActualPointedGameObject(null); 
                    }
                }
                else
                {
                    // mouse button pressed
                    if (m_TriggerPressedDownTime + m_TimeToDrag < Time.time)
                    {
                        // Pressed at time 10.00, the drag starts on the first frame after 10.05.
                        // With no drag target nothing happens, and the check repeats every frame
                        // while the button stays down.
                        StartDragging();
                    }
                }
            }
            else
            {
                // dragging mode
                VRPointerEventData vrPointerEventData = GetActualVRPointerEventData();
                // The dragged object receives OnDrag every frame with event data rebuilt from the
                // current mouse ray.
                m_DraggedGameobject.GetComponent<IVRPointerDragHandler>()?.OnDrag(vrPointerEventData);
            }

            // Check if pointer key hit
            if (m_Input.GetButtonDown("MouseLeftBtn"))
            {
                // Button changes are read after the branch above, so a press is acted on from the
                // next frame.
                PointerPressDown();
            }
            else if (m_Input.GetButtonUp("MouseLeftBtn"))
            {
                PointerPressUp();
            }
        }

        private void HandleHit(RaycastHit hit)
        {
            GameObject hittedGameObject = hit.Collider.gameObject;
            CheckActualPointedGameObject(hittedGameObject);
        }

        private void CheckActualPointedGameObject(GameObject newGO)
        {
            // Nothing is sent while the mouse stays on the same object, or while it stays over
            // nothing.
            if (newGO != m_ActualPointedGameObject)
            {
                // call PointerExit
                GameObject oldGO = m_ActualPointedGameObject;
                m_ActualPointedGameObject = newGO;

                // Built after the field changes, so both the exit and the enter event carry the
                // new object.
                VRPointerEventData vrPointerEventData = GetActualVRPointerEventData();
                // Only layer 11 objects receive exit and enter events; objects on other layers
                // still become the pointed object and can be clicked.
                if (oldGO != null && oldGO.layer == 11)
                {
                    m_PointerEventSystem.PointerExit(null, oldGO, vrPointerEventData);
                }

                // call PointerEnter
                if (newGO != null && newGO.layer == 11)
                {
                    m_PointerEventSystem.PointerEnter(null, newGO, vrPointerEventData);

                    IVRPointerDragHandler pointerDragHandler = newGO.GetComponent<IVRPointerDragHandler>();
                    if (pointerDragHandler != null)
                    {
                        m_PotentialDraggedGameobject = newGO;
                    }
                    else
                    {
                        m_PotentialDraggedGameobject = null;
                    }
                }
                else
                {
                    m_PotentialDraggedGameobject = null;
                }
            }
        }

        private VRPointerEventData GetActualVRPointerEventData()
        {
            ViewportCameraController viewportController = (ViewportCameraController)m_ViewportCameraController;
            var mousePos = m_Input.MousePosition();
            var mousePosition = new Vector3(mousePos.X, mousePos.Y, 0);
            Ray ray = viewportController.GetRayInWorldSpaceFromScreenPoint(mousePosition);

            VRPointerEventData vrPointerEventData = new VRPointerEventData(
                m_DragHelper,
                m_ActualPointedGameObject,
                ray.origin,
                Quaternion.identity,
                ray.direction,
                0,
                m_user,
                null);
            return vrPointerEventData;
        }

        private void PointerPressDown()
        {
            if (!m_PointerPressedDown)
            {
                PrepareDragging();
                m_PointerPressedDown = true;
                m_TriggerPressedDownTime = Time.time;
            }
        }

        private void PointerPressUp()
        {
            if (m_PointerPressedDown)
            {
                if (m_DraggedGameobject != null)
                {
                    StopDragging();
                }
                else
                {
                    if (m_ActualPointedGameObject != null)
                    {
                        // A release that ended no drag clicks the pointed object, or clears the
                        // user's selection when nothing is pointed at.
                        m_PointerEventSystem.PointerClick(null, m_ActualPointedGameObject, GetActualVRPointerEventData());
                    }
                    else if (m_ActualPointedGameObject == null)
                    {
                        m_user.Selector.ClearSelection();

                    }
                }

                // Cleared in every case, so the next frame goes back to hover checks.
                m_PointerPressedDown = false;
            }
        }

        private void PrepareDragging()
        {
        }

        private void StartDragging()
        {
            if (m_PotentialDraggedGameobject != null)
            {
                m_DraggedGameobject = m_PotentialDraggedGameobject;
                // The begin-drag handler is optional; dragging proceeds and OnDrag is called even
                // without one.
                m_DraggedGameobject.GetComponent<IVRPointerBeginDragHandler>()?.OnBeginDrag(GetActualVRPointerEventData());
            }
        }

        private void StopDragging()
        {
            if (m_DraggedGameobject != null)
            {
                m_DraggedGameobject.GetComponent<IVRPointerEndDragHandler>()?.OnEndDrag(GetActualVRPointerEventData());
                // Clearing the field returns HandleSelection to normal selection mode on the next
                // frame.
                m_DraggedGameobject = null;
            }
        }
    }
}
