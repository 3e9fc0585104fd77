/*
 * Lets a VR pointer hover over and drag scene objects through the pointer event system. Init must
 * run before Update, because it creates the drag helper, stores the services and registers this
 * pointer. Each frame, Update either forwards a drag for the grabbed object or casts into the
 * scene, where it raises enter and exit as the pointed object changes. StartDragging and
 * StopDragging move between pointing and dragging, raising Grabbed or Released.
 */
using CalmeTro.ViewR.Common.User;
using CalmeTro.ViewR.Unity.Common.Physics;
using CalmeTro.ViewR.Unity.VR.VREvents;
using UnityEngine;
using UnityEngine.Events;
using RaycastHit = CalmeTro.ViewR.Unity.Common.Physics.RaycastHit;

namespace CalmeTro.ViewR.Unity.VR
{
    public class GrabTool : MonoBehaviour, IWorldPointer
    {
        public UnityEvent Grabbed = new UnityEvent();
        public UnityEvent Released = new UnityEvent();

        public GameObject ActualPointedGameObject { get; private set; }
        public GameObject ActualDraggedGameObject { get; private set; }
 
        private IScenePointer m_ScenePointer;
        private IVRPointerEventSystem m_VrPointerEventSystem;
 
        private IUser m_User;
        /// <summary>
        /// Child object that is aligned with the grabbed object when a drag begins, and passed in
        /// every event payload.
        /// </summary>
        private GameObject m_DragHelper;

        public GameObject pointerOrigin;
        public float pointerLength;

        public void Init(IScenePointer scenePointer, IVRPointerEventSystem vrPointerEventSystem, IUser user)
        {
            m_ScenePointer = scenePointer;
            m_VrPointerEventSystem = vrPointerEventSystem;
            m_User = user;

            m_DragHelper = new GameObject();
            m_DragHelper.transform.SetParent(transform);

            m_VrPointerEventSystem.RegisterPointer(this);

            ActivatePointingHand(); // Default no pointing object
        }

        /// <summary>
        /// While dragging, scene pointing is skipped, so no enter or exit events fire until the
        /// drag ends.
        /// </summary>
        public void Update()
        {
            Ray pointerRay = new Ray(pointerOrigin.transform.position, pointerOrigin.transform.forward);
            Debug.DrawRay(pointerOrigin.transform.position, pointerOrigin.transform.forward);

            if (ActualDraggedGameObject != null)
            {
                m_VrPointerEventSystem.PointerDrag(this, ActualDraggedGameObject, GetActualVrPointerEventData());
                return;
            }

            PointIntoScene(pointerRay);
        }

        /// <summary>
        /// When nothing is pointed at, or a drag is already running, the user's selection is
        /// cleared instead.
        /// </summary>
        public void StartDragging()
        {
            if (ActualDraggedGameObject == null && ActualPointedGameObject != null)
            {                                                  
                m_DragHelper.transform.SetPositionAndRotation(ActualPointedGameObject.transform.position, ActualPointedGameObject.transform.rotation);
                TryStartDragging();
            }
            else
            {
                m_User.Selector.ClearSelection();
            }
        }

        public void StopDragging()
        {
            if (ActualDraggedGameObject == null)
            {
                return;
            }

            m_VrPointerEventSystem.PointerEndDrag(this, ActualDraggedGameObject, GetActualVrPointerEventData());
            ActualDraggedGameObject = null;

            ActivatePointingHand();
        }

        /// <summary>
        /// Ends any drag, then exits the pointed object, so receivers get both end-drag and exit
        /// events when the tool is disabled.
        /// </summary>
        public void OnDisable()
        {
            StopDragging();
            ExitActualGameObjectWithPointer();
        }

        private void ActivatePointingHand()
        {
            Released?.Invoke();
        }

        private void PointIntoScene(Ray ray)
        {
            RaycastHit? raycastHit = m_ScenePointer.PointsOnObject(ray, pointerLength);

            if (raycastHit != null)
            {
                HandleGameObjectHit(raycastHit.GetValueOrDefault());
            }
            else
            {
                ExitActualGameObjectWithPointer();
            }
        }

        private void ActivateGrabbingHand()
        {
            Grabbed?.Invoke();
        }

        /// <summary>
        /// Returning early for the same collider stops PointerEnter from repeating every frame. A
        /// different collider first gets an exit for the old object.
        /// </summary>
        private void HandleGameObjectHit(RaycastHit raycastHit)
        {
            if (raycastHit.Collider.gameObject == ActualPointedGameObject)
            {
                return;
            }

            ExitActualGameObjectWithPointer();

            ActualPointedGameObject = raycastHit.Collider.gameObject;

            VRPointerEventData pointerEventData = GetActualVrPointerEventData();
            m_VrPointerEventSystem.PointerEnter(this, raycastHit.Collider.gameObject, pointerEventData); 
        }

        /// <summary>
        /// The payload is built before the null check, so it still names the object being exited.
        /// </summary>
        private void ExitActualGameObjectWithPointer()
        {
            VRPointerEventData pointerEventData = GetActualVrPointerEventData();

            if (ActualPointedGameObject == null)
            {
                return;
            }

            m_VrPointerEventSystem.PointerExit(this, ActualPointedGameObject, pointerEventData);
            ActualPointedGameObject = null;
        }

        /// <summary>
        /// The drag only starts, and Grabbed only fires, when the event system accepts
        /// PointerBeginDrag.
        /// </summary>
        private void TryStartDragging()
        {
            if (m_VrPointerEventSystem.PointerBeginDrag(this, ActualPointedGameObject, GetActualVrPointerEventData()))
            {
                ActualDraggedGameObject = ActualPointedGameObject;
                ActivateGrabbingHand();
            }
        }

        /// <summary>
        /// Makes a new snapshot on each call, using this object's transform rather than
        /// pointerOrigin's.
        /// </summary>
        private VRPointerEventData GetActualVrPointerEventData()
        {
            return new VRPointerEventData(
                m_DragHelper,
                ActualPointedGameObject,
                transform.position,
                transform.rotation,
                transform.forward,
                0, m_User, this);
        }
    }
}
