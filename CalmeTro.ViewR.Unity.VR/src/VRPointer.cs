/*
 * Drives one controller's laser pointer. While active and enabled, Update casts a ray from the
 * spawned ray object, trying the gizmo pointer before the scene pointer. It tracks the pointed
 * object through enter and exit events on the pointer event system and stretches the ray to the
 * hit distance. Press and release choose between click and drag: a hold longer than m_TimeToDrag
 * starts a drag, each drag frame sends PointerDrag, and release ends the drag, clicks, or clears
 * the user's selection. Init must be injected before Start, which registers the pointer and builds
 * the ray.
 */
using CalmeTro.ViewR.Common;
using CalmeTro.ViewR.Common.UI.Command;
using CalmeTro.ViewR.Common.User;
using CalmeTro.ViewR.Unity.VR.HmdConfiguration;
using CalmeTro.ViewR.Unity.VR.VREvents;
using UnityEngine;
using Zenject;
using RaycastHit = CalmeTro.ViewR.Unity.Common.Physics.RaycastHit;

namespace CalmeTro.ViewR.Unity.VR
{
    public class VRPointer : MonoBehaviour, IWorldPointer, IVRPointer
    {
        private IScenePointer m_ScenePointer;
        private GizmoPointer m_GizmoPointer;
        private HmdConfig m_HmdConfig;
        /// <summary>
        /// Maximum cast length used by both the gizmo pointer and the scene pointer.
        /// </summary>
        private const float m_PointerLength = 25;

        [SerializeField]
        private float m_TimeToDrag = 0.5f;

        /// <summary>
        /// Stored as a z scale of ten times the length in world units, so the default 10 reports a
        /// ray length of 1.
        /// </summary>
        [SerializeField] private float m_RayDefaultLength = 10;

        [SerializeField] private LayerMask m_GizmoLayer;

        [SerializeField] private GameObject m_RayPrefab;

        [SerializeField] private Material m_vrPointerMat;

        [SerializeField] private Color m_validColor;
        [SerializeField] private Color m_invalidColor;
        private MeshRenderer m_RayMeshRenderer;

        private bool m_PointerIsEnabled = true;
        private GameObject m_DragHelper;

        private GameObject m_PotentialDraggedGameobject;
        private IVRPointerEventSystem m_VREventSystem;
        private ControllerModelBase m_ControllerModelBase;
        private bool m_PointerPressedDown;
        private float m_TriggerPressedDownTime;
        private IUser m_User;

        private bool m_PointerIsAlwaysActive;

        /// <summary>
        /// PointerIsAlwaysActive and PointerIsActive are two separate reasons to show the ray.
        /// Turning one off deactivates the pointer only when the other is also off, and
        /// PointerIsEnabled must be true for either to show it.
        /// </summary>
        public bool PointerIsAlwaysActive
        {
            get => m_PointerIsAlwaysActive;
            set
            {
                m_PointerIsAlwaysActive = value;
                if (value)
                {
                    if (PointerIsEnabled) ShowRay(true);
                }
                else
                {
                    if (!PointerIsActive)
                        DeactivatePointer();
                }
            }
        }

        private bool m_PointerIsActive;

        public bool PointerIsActive
        {
            get { return m_PointerIsActive; }
            set
            {
                m_PointerIsActive = value;
                if (value)
                {
                    if (PointerIsEnabled)
                    {
                        ShowRay(true);
                        // Refreshes the user each time the pointer becomes active, since event
                        // data and selection clearing go through it.
                        m_User = GetComponentInParent<IUser>();
                    }
                }
                else
                {
                    if (!PointerIsAlwaysActive)
                        DeactivatePointer();
                }
            }
        }

        public bool PointerIsEnabled
        {
            get { return m_PointerIsEnabled; }
            set
            {
                m_PointerIsEnabled = value;
                // Disabling deactivates the pointer whatever the two active flags say; enabling
                // again shows the ray only if one of them is set.
                if (!value) DeactivatePointer();
                else if (PointerIsActive || PointerIsAlwaysActive) ShowRay(true);
            }
        }

        public GameObject ActualPointedGameObject { get; private set; }

        public GameObject ActualDraggedGameObject { get; private set; }

        public bool PointerPressedDown => m_PointerPressedDown;

        public string HighlightID { get; set; }

        /// <summary>
        /// Returns the ray object's current z scale, which Update sets to ten times the hit
        /// distance.
        /// </summary>
        public float PointerLength => m_RayPrefab.transform.localScale.z;

        [Inject]
        public void Init(IScenePointer scenePointer, IVRPointerEventSystem pointerEventSystem, HmdConfig hmdConfig)
        {
            m_ScenePointer = scenePointer;
            m_VREventSystem = pointerEventSystem;

            m_HmdConfig = hmdConfig;
        }

        public void Start()
        {
            m_User = GetComponentInParent<IUser>();

            m_VREventSystem.RegisterPointer(this);

            // Replaces the serialized prefab reference with this pointer's own instance, parented
            // under it at the HMD-specific offset and hidden until the pointer is activated.
            m_RayPrefab = Instantiate(m_RayPrefab);
            var rayTransform = m_RayPrefab.transform;
            rayTransform.parent = transform;
            rayTransform.localPosition = m_HmdConfig.RayOffsetTranslation;
            rayTransform.localRotation = m_HmdConfig.RayOffsetRotation;
            rayTransform.localScale = new Vector3(1, 1, m_RayDefaultLength);
            m_RayPrefab.SetActive(false);

            m_ControllerModelBase = gameObject.GetComponent<ControllerModelBase>();

            m_RayMeshRenderer = m_RayPrefab.GetComponent<MeshRenderer>();
            m_RayMeshRenderer.material = m_vrPointerMat;
            // The ray starts in the invalid color until an object with a click or drag handler is
            // pointed at.
            m_RayMeshRenderer.material.color = m_invalidColor;

            // Passed as DragPosition in every event; PrepareDragging moves it to the drag target's
            // pose on press.
            m_DragHelper = new GameObject("DragHelper");
            m_DragHelper.transform.SetParent(transform);

            SetGizmoPointer(m_GizmoLayer);
        }

        public void Update()
        {
            if ((!PointerIsActive && !PointerIsAlwaysActive) || !PointerIsEnabled)
                return;

            if (ActualDraggedGameObject == null)
            {
                // While the button is held and no drag is running, no ray is cast. The pointed
                // object stays frozen, so the release clicks what was pointed at when the button
                // was pressed.
                if (!m_PointerPressedDown)
                {
                    var ray = new Ray(m_RayPrefab.transform.position, m_RayPrefab.transform.forward);

                    var gizmoHit = m_GizmoPointer.PointsOnGizmo(ray);
                    if (gizmoHit.HasValue)
                    {
                        var hit = gizmoHit.Value;
                        // The scale is ten times the hit distance and GetActualVRPointerEventData
                        // divides by ten, so a hit at 2.5 reports a ray length of 2.5.
                        m_RayPrefab.transform.localScale = new Vector3(1, 1, hit.Distance * 10);
                        HandleHit(hit);
                    }
                    else
                    {
                        var hit = m_ScenePointer.PointsOnObject(ray, m_PointerLength);
                        if (hit.HasValue)
                        {
                            var safeHit = hit.Value;
                            m_RayPrefab.transform.localScale = new Vector3(1, 1, safeHit.Distance * 10);
                            HandleHit(safeHit);
                        }
                        else
                        {
                            CheckActualPointedGameObject(null);
                            m_RayPrefab.transform.localScale = new Vector3(1, 1, m_RayDefaultLength);
                        }
                    }
                }
                else
                {
                    // Example: pressed at 3.0 s with 0.5 s to drag, the drag starts on the first
                    // frame after 3.5 s. If StartDragging finds no target or the begin is refused,
                    // it tries again every frame while the button is held.
                    if (m_TriggerPressedDownTime + m_TimeToDrag < Time.time) StartDragging();
                }
            }
            else
            {
                var vrPointerEventData = GetActualVRPointerEventData();
                m_VREventSystem.PointerDrag(this, ActualDraggedGameObject, vrPointerEventData);
                // During a drag the ray length comes from whatever handlers wrote into RayLength.
                ProcessVRPointEventReturnData(vrPointerEventData);
            }
        }

        public void PointerPressDown()
        {
            // A second press while the button is still held is ignored, so the press time and the
            // drag helper pose are not reset.
            if (((!PointerIsActive && !PointerIsAlwaysActive) || !m_PointerIsEnabled) || m_PointerPressedDown)
                return;

            PrepareDragging();
            m_PointerPressedDown = true;
            m_TriggerPressedDownTime = Time.time;
        }

        public void PointerPressUp()
        {
            if (!m_PointerPressedDown)
                return;

            // Ending a drag comes before a click, so a release after dragging never also clicks.
            if (ActualDraggedGameObject != null)
                StopDragging();
            else if (ActualPointedGameObject != null)
                m_VREventSystem.PointerClick(this, ActualPointedGameObject, GetActualVRPointerEventData());
            else if(ActualPointedGameObject == null)
                m_User.Selector.ClearSelection();
                
            m_PointerPressedDown = false;
        }

        public void SetGizmoLayerMask(LayerMask gizmoMask)
        {
            SetGizmoPointer(gizmoMask);
        }

        /// <summary>
        /// Ends any drag, sends exit for the pointed object and drops the press, so a later
        /// PointerPressUp does nothing.
        /// </summary>
        private void DeactivatePointer()
        {
            ShowRay(false);
            StopDragging();
            CheckActualPointedGameObject(null);
            m_PointerPressedDown = false;
        }

        private void ShowRay(bool showRay)
        {
            m_RayPrefab.SetActive(showRay);
        }

        private void SetGizmoPointer(LayerMask gizmoMask)
        {
            m_GizmoPointer = new GizmoPointer(gizmoMask, m_PointerLength);
        }

        private void HandleHit(RaycastHit hit)
        {
            CheckActualPointedGameObject(hit.Collider.gameObject);
        }

        private void CheckActualPointedGameObject(GameObject newGO)
        {
            if (newGO != ActualPointedGameObject)
            {
                // Built before ActualPointedGameObject changes, so both the exit and enter events
                // carry the previously pointed object.
                var vrPointerEventData = GetActualVRPointerEventData();
                var oldGO = ActualPointedGameObject;

                ActualPointedGameObject = newGO;

                if (oldGO != null)
                {
                    m_VREventSystem.PointerExit(this, oldGO, vrPointerEventData);
                    HighlightID = "";
                }

                if (newGO != null)
                {
                    m_VREventSystem.PointerEnter(this, newGO, vrPointerEventData);
                    var dragHandler = newGO.GetComponent<IVRPointerDragHandler>();
                    var clickHandler = newGO.GetComponent<IVRPointerClickHandler>();
                    // Only handlers on the object itself count. Such an object gets the valid
                    // color and a haptic pulse each time it is entered, and only an object with a
                    // drag handler can become the drag target.
                    if (dragHandler != null || clickHandler != null)
                    {
                        m_RayMeshRenderer.material.color = m_validColor;
                        m_ControllerModelBase.HapticPulse(.05f, 50f, .1f);
                    }
                    else
                        m_RayMeshRenderer.material.color = m_invalidColor;

                    m_PotentialDraggedGameobject = dragHandler != null ? newGO : null;

                    HighlightID = newGO.name;
                }
                else
                {
                    m_PotentialDraggedGameobject = null;
                    m_RayMeshRenderer.material.color = m_invalidColor;
                }
            }
        }

        private void ProcessVRPointEventReturnData(VRPointerEventData e)
        {
            m_RayPrefab.transform.localScale = new Vector3(1, 1, e.RayLength * 10);
        }

        private void StartDragging()
        {
            // The object becomes the dragged one only when the event system accepts the
            // begin-drag.
            if (m_PotentialDraggedGameobject != null &&
                m_VREventSystem.PointerBeginDrag(this, m_PotentialDraggedGameobject, GetActualVRPointerEventData()))
                ActualDraggedGameObject = m_PotentialDraggedGameobject;
        }

        private void StopDragging()
        {
            if (ActualDraggedGameObject == null)
                return;
            m_VREventSystem.PointerEndDrag(this, ActualDraggedGameObject, GetActualVRPointerEventData());
            ActualDraggedGameObject = null;
        }

        private void PrepareDragging()
        {
            if (m_PotentialDraggedGameobject == null)
                return;
            m_DragHelper.transform.SetPositionAndRotation(m_PotentialDraggedGameobject.transform.position,
                m_PotentialDraggedGameobject.transform.rotation);
        }

        private VRPointerEventData GetActualVRPointerEventData()
        {
            var rayLength = m_RayPrefab.transform.localScale.z / 10;
            // Position and direction come from the ray object, but rotation is this pointer's own
            // transform rotation, without the ray offset.
            var vrPointerEventData = new VRPointerEventData(m_DragHelper, ActualPointedGameObject,
                m_RayPrefab.transform.position,
                transform.rotation, m_RayPrefab.transform.forward, rayLength, m_User, this);
            return vrPointerEventData;
        }
    }
}
