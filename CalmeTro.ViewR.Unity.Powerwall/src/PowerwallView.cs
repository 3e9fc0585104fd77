/*
 * Coordinates the powerwall. Injection wires the layout handler's events and creates a measurement
 * tool that the controller handler uses for calibration. A stored layout raises LayoutLoaded,
 * which builds the screen; without one, calibration mode runs until the tool has enough points,
 * then the screen size and camera height are written and the screen is built. Building creates the
 * AdvancedLayout once under the viewport, sets culling, makes the screen object the user's head,
 * attaches the controller, gizmo cameras and visualizations, and saves. LateUpdate keeps the gizmo
 * matrices current each frame and copies all camera values once after camera models change.
 */
using System;
using CalmeTro.AdvancedScreenToolkit;
using CalmeTro.AdvancedScreenToolkit.Measuring;
using CalmeTro.AdvancedScreenToolkit.Models;
using CalmeTro.ViewR.Data.Geometry;
using CalmeTro.ViewR.Unity.Common;
using CalmeTro.ViewR.Unity.Common.User;
using Zenject;
using System.Linq;
using CalmeTro.ViewR.Unity.Powerwall.Visualization;
using CalmeTro.ViewR.Unity.Utils;
using UnityEngine;
using Vector3 = UnityEngine.Vector3;
using Quaternion = UnityEngine.Quaternion;

namespace CalmeTro.ViewR.Unity.Powerwall
{
    /// <summary>
    /// Ensures that the GetComponent calls in Initialize find both handlers.
    /// </summary>
    [RequireComponent(typeof(ControllerHandler), typeof(GizmoCameraHandler))]
    public class PowerwallView : MonoBehaviour, IPowerwallView
    {
        public event EventHandler<bool> PlacementActiveChanged;
        public event EventHandler VisualizationAttached;

        private IAdvancedLayoutHandler m_AdvancedLayoutHandler;

        [SerializeField]
        private GameObject m_viewport;
        [SerializeField]
        private LayerMask m_cameraLayerMask;
        [SerializeField]
        private GameObject m_visu;

        /// <summary>
        /// The setter raises PlacementActiveChanged on every assignment, even when the value is
        /// unchanged.
        /// </summary>
        private bool m_placementActive = false;
        private MeasurementTool m_measurementTool;

        public bool PlacementActive
        {
            get
            {
                return m_placementActive;
            }
            set
            {
                m_placementActive = value;
                PlacementActiveChanged?.Invoke(this, value);
            }
        }

        public GameObject Viewport
        {
            get
            {
                return m_viewport;
            }

            set
            {
                m_viewport = value;
            }
        }

        public LayerMask CameraLayerMask
        {
            get
            {
                return m_cameraLayerMask;
            }

            set
            {
                m_cameraLayerMask = value;
            }
        }

        public GameObject Visu
        {
            get
            {
                return m_visu;
            }

            set
            {
                m_visu = value;
            }
        }

        [SerializeField] private string m_visuLayer;

        private AdvancedCameraRig m_cameraRig;
        private AdvancedLayout m_AdvancedLayout;

        private VisualizationHandler m_VisualizationHandler;

        private ControllerHandler m_ControllerHandler;
        private GizmoCameraHandler m_GizmoCameraHandler;

        /// <summary>
        /// Set by CameraModelsChanged and cleared in LateUpdate, so several changes in one frame
        /// lead to one refresh.
        /// </summary>
        private bool m_GizmoCameraRefreshRequeseted;
        public MeasurementTool MeasurementTool => m_measurementTool;

        [Inject]
        public void Initialize(IAdvancedLayoutHandler advancedLayoutHandler)
        {
            m_AdvancedLayoutHandler = advancedLayoutHandler;
            m_AdvancedLayoutHandler.CameraModelsChanged += CameraModelsChangedHandler;
            m_AdvancedLayoutHandler.LayoutLoaded += AdvancedLayoutHandlerOnLayoutLoaded;

            // The tool is anchored at the viewport position at injection time, so Viewport must be
            // assigned before Initialize runs.
            m_measurementTool = new MeasurementTool(Viewport.transform.position)
            {
                Clamp = new Vector3Int(1, 0, 1)
            };

            // Unsubscribed in OnDestroy.
            m_measurementTool.MinPointCountReached += MeasurementFinished;

            m_VisualizationHandler = new VisualizationHandler(new VisualizationBuilder(m_visuLayer, m_visu));

            m_ControllerHandler = GetComponent<ControllerHandler>();
            m_ControllerHandler.Initalize(m_measurementTool);

            m_GizmoCameraHandler = GetComponent<GizmoCameraHandler>();
        }

        public void LoadOrCalibrateViewport()
        {
            // A successful Load raises LayoutLoaded, which builds the screen; a failed Load starts
            // calibration instead.
            if (!m_AdvancedLayoutHandler.Load())
                CalibrateViewport();
        }

        public void CalibrateViewport()
        {
            // Calibration mode is started first, then the placement flag is raised.
            m_ControllerHandler.ActivateCalibrationMode();
            PlacementActive = true;
        }

        public void SetCameraTransform(CameraTransform cameraTransform)
        {
            // Ignored until the AdvancedLayout has been built.
            if (PowerwallIsActive())
            {
                ApplyCameraTransform(cameraTransform);
            }
        }

        private void ApplyCameraTransform(CameraTransform cameraTransform)
        {
            // Needs an AbstractUser among the parents whose UserHead is set; BuildImmersiveScreen
            // sets it to the screen object.
            AbstractUser user = GetComponentInParent<AbstractUser>();

            GameObject userHead = user.UserHead;

            ApplyPosition(cameraTransform, userHead.transform.position);
            ApplyRotation(cameraTransform, userHead.transform.rotation);
        }

        private void ApplyPosition(CameraTransform cameraTransform, Vector3 userHeadPosition)
        {
            Vector3 currentPosition = transform.position;
            Vector3 userHeadPositionUnityVector = userHeadPosition;

            // Keeps the rig's offset from the head. With the rig at (0,0,0) and the head at
            // (0,1.7,0), the difference is (0,-1.7,0); a camera position of (5,1.7,2) puts the rig
            // at (5,0,2), which places a head that moves with the rig at the camera position.
            Vector3 difference = currentPosition - userHeadPositionUnityVector;
            transform.position = cameraTransform.CameraPosition.ToUnityVector3() + difference;
        }

        private void ApplyRotation(CameraTransform cameraTransform, Quaternion userHeadRotation)
        {
            CalmeTro.ViewR.Data.Geometry.Vector3 cameraDirection = cameraTransform.TargetPosition - cameraTransform.CameraPosition;
            // The target direction and up vector give the rotation the camera should have.
            Quaternion cameraRotation = Quaternion.LookRotation(cameraDirection.ToUnityVector3(), cameraTransform.UpDirection.ToUnityVector3());

            // Rotation that turns the head's current world rotation into the camera rotation;
            // multiplying it on the left applies it to the rig in world space.
            Quaternion userRotation =  cameraRotation * Quaternion.Inverse(userHeadRotation);

            transform.rotation = userRotation * transform.rotation;
        }

        public void ActivatePowerwallController()
        {
            if (PowerwallIsActive())
            {
                // Only turns the controller on if it is inactive and the layout exists.
                if (m_ControllerHandler.Controller.gameObject.activeSelf == false)
                {
                    m_ControllerHandler.Controller.gameObject.SetActive(true);
                }
            }
        }

        public void DeactivatePowerwallController()
        {
            if (PowerwallIsActive())
            {
                m_ControllerHandler.Controller.gameObject.SetActive(false);
            }
        }

        /// <summary>
        /// The powerwall counts as active once BuildImmersiveScreen has created the layout.
        /// </summary>
        private bool PowerwallIsActive()
        {
            return m_AdvancedLayout != null;
        }

        private void Update()
        {
            // Only in the Windows editor, F12 switches to the manual screen mode and restarts
            // calibration.
            if (Application.platform == RuntimePlatform.WindowsEditor)
            {
                if(Input.GetKeyDown(KeyCode.F12) == true)
                {
                    m_AdvancedLayoutHandler.AdvancedScreenMode = AdvancedScreenMode.ManualScreen;
                    CalibrateViewport();
                }
            }
        }

        private void LateUpdate()
        {
            // Runs every frame once the layout exists; the same BuildImmersiveScreen call that
            // creates the layout also adds the gizmo cameras.
            if (m_AdvancedLayout != null)
                m_GizmoCameraHandler.RefreshProjectionMatrix();

            if (m_GizmoCameraRefreshRequeseted)
            {
                // Camera models can change before the screen is built, so the refresh runs only
                // once gizmo cameras exist, but the request is cleared either way.
                if (m_GizmoCameraHandler.GizmoCamerasAttached)
                    m_GizmoCameraHandler.RefreshGizmoCameraValues();

                m_GizmoCameraRefreshRequeseted = false;
            }
        }

        private void OnDestroy()
        {
            // Unsubscribes so the tool no longer calls into this destroyed object.
            m_measurementTool.MinPointCountReached -= MeasurementFinished;
            m_measurementTool = null;
        }

        private void MeasurementFinished(object sender, EventArgs args)
        {
            // Calibration mode is left first, so further trigger presses add no more points.
            m_ControllerHandler.DeactivateCalibrationMode();

            //Calculate AdvancedScreenModel
            AdvancedScreenModel model = m_measurementTool.CalculatePosition();

            //Set AdvancedScreenModel
            m_AdvancedLayoutHandler.SetDimensions(model.Center, model.Rotation, model.Size);
            //Set Camera Height
            m_AdvancedLayoutHandler.SetCameraHeight(model.Center);

            BuildImmersiveScreen();

            // Cleared only after the screen is built and saved, so PlacementActiveChanged(false)
            // sees the finished layout.
            PlacementActive = false;
        }

        private void BuildImmersiveScreen()
        {
            // Create the Advanced Layout if it doesn't exist yet.
            if (m_AdvancedLayout == null)
            {
                //Build AdvancedLayout
                m_AdvancedLayout = new AdvancedLayoutBuilder().Build(m_AdvancedLayoutHandler.AdvancedLayoutModel);
                // With worldPositionStays false, the layout keeps its local pose and ends up
                // relative to the viewport.
                m_AdvancedLayout.transform.SetParent(m_viewport.transform, false);
                // Refreshes the screen first, then the camera rig, then every camera.
                m_AdvancedLayout.GetComponentInChildren<AdvancedScreen>().Refresh();
                m_AdvancedLayout.GetComponentInChildren<AdvancedCameraRig>().Refresh();
                m_AdvancedLayout.GetComponentsInChildren<AdvancedCamera>().ToList().ForEach(s => s.Refresh());

                m_cameraRig = m_AdvancedLayout.GetComponentInChildren<AdvancedCameraRig>();
            }

            //Set Culling
            AdvancedCamera[] cameras = m_AdvancedLayout.GetComponentsInChildren<AdvancedCamera>(true);

            // Runs on every build, including after recalibration; the SmallFeatureCullingActivator
            // check adds the component only once per camera.
            foreach (var cam in cameras)
            {
                cam.GetComponent<Camera>().cullingMask = m_cameraLayerMask;

                if (cam.GetComponent<SmallFeatureCullingActivator>() == null)
                    cam.gameObject.AddComponent<SmallFeatureCullingActivator>();
            }

            //Add user head transform to user
            AbstractUser user = GetComponentInParent<AbstractUser>();
            // The screen object stands in as the user's head, for both the user and the
            // controller's locomotion.
            GameObject userHead = m_AdvancedLayout.GetComponentInChildren<AdvancedScreen>().gameObject;

            user.UserHead = userHead;

            RefreshVisualization();

            //Attach Controller
            m_ControllerHandler.AttachController(userHead.transform);

            // Gizmo cameras are created once, for the cameras found at the first build.
            if (!m_GizmoCameraHandler.GizmoCamerasAttached)
                m_GizmoCameraHandler.AddGizmoCameras(cameras);

            m_GizmoCameraHandler.RefreshGizmoCameraValues();

            // Also runs after a load, so a loaded layout is written back along with LayoutSaved.
            m_AdvancedLayoutHandler.Save();
        }

        private void RefreshVisualization()
        {
            // Visualizations are created once, then refreshed on every build.
            if(!m_VisualizationHandler.HasVisualization)
                m_VisualizationHandler.AddVisualization(m_AdvancedLayout);

            m_VisualizationHandler.RefreshVisualizations();
            VisualizationAttached?.Invoke(this, EventArgs.Empty);
        }

        private void CameraModelsChangedHandler(object sender, EventArgs args)
        {
            m_GizmoCameraRefreshRequeseted = true;
        }

        private void AdvancedLayoutHandlerOnLayoutLoaded(object sender, EventArgs e)
        {
            // A successful Load builds or updates the screen without any calibration.
            BuildImmersiveScreen();
        }
    }
}
