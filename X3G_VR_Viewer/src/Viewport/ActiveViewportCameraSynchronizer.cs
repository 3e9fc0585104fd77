/*
 * While active, mirrors the camera of the host's selected view onto the powerwall service.
 * Activate subscribes to view-selection changes, starts observing the current view's camera,
 * switches off the powerwall controller and sends the current transform. After that, every camera
 * change or view switch sends the transform again. Deactivate removes the subscriptions, switches
 * the powerwall controller back on and sends a levelled version of the last observed camera. All
 * these steps share m_ObservedView, which is null when no view is selected.
 */
using System;
using CalmeTro.NetworkServices.Powerwall;
using CalmeTro.pConInterface.View;
using CalmeTro.ViewR.Data.Geometry;

namespace X3G_VR_Viewer.Viewport
{
    public class ActiveViewportCameraSynchronizer : IActiveViewportCameraSynchronizer
    {
        private readonly IViewManagerAdapter m_ViewManagerAdapter;
        private readonly IPowerwallService m_PowerwallService;
        
        /// <summary>
        /// Holds the view whose CameraChanged event is currently subscribed. It is not cleared on
        /// Deactivate, so ResetRotationOfActiveCamera can still read its camera.
        /// </summary>
        private IViewAdapter m_ObservedView;

        public ActiveViewportCameraSynchronizer(IViewManagerAdapter viewManagerAdapter, IPowerwallService powerwallService)
        {
            m_ViewManagerAdapter = viewManagerAdapter;
            m_PowerwallService = powerwallService;
        }

        public void Activate()
        {
            m_ViewManagerAdapter.SelectedViewChanged += OnSelectedViewChanged;
            
            ChangeObservedViewToCurrentSelectedAndListenOnCameraChanges();
            // The controller is switched off before the first transform is sent; Deactivate
            // switches it back on before sending the levelled pose.
            m_PowerwallService.DeactivatePowerwallController();
            SendTransformOfActiveCamera();
        }

        public void Deactivate()
        {
            m_ViewManagerAdapter.SelectedViewChanged -= OnSelectedViewChanged;
            
            UnregisterFromActiveViewCameraChangedEvent();
            m_PowerwallService.ActivatePowerwallController();
            ResetRotationOfActiveCamera();
        }

        private void OnSelectedViewChanged(object sender, EventArgs e)
        {
            ChangeObservedViewToCurrentSelectedAndListenOnCameraChanges();
            SendTransformOfActiveCamera();
        }
        
        private void ChangeObservedViewToCurrentSelectedAndListenOnCameraChanges()
        {
            // Unsubscribing from the previous view first keeps exactly one view feeding camera
            // changes. Without this step, an old view would keep sending transforms after the
            // selection moved on.
            UnregisterFromActiveViewCameraChangedEvent();
            m_ObservedView = m_ViewManagerAdapter.SelectedView;
            RegisterToActiveViewCameraChangedEvent();
        }

        private void UnregisterFromActiveViewCameraChangedEvent()
        {
            if (m_ObservedView != null)
            {
                m_ObservedView.CameraChanged -= OnCameraChanged;
            }
        }

        private void RegisterToActiveViewCameraChangedEvent()
        {
            if (m_ObservedView != null)
            {
                m_ObservedView.CameraChanged += OnCameraChanged;
            }
        }
        
        private void OnCameraChanged(object sender, EventArgs e)
        {
            SendTransformOfActiveCamera();
        }
        
        private void SendTransformOfActiveCamera()
        {
            // With no selected view, nothing is sent.
            if (m_ObservedView != null)
            {
                var cameraTransform = m_ObservedView.Camera.GetCameraTransform();
                m_PowerwallService.SetPowerwallTransform(cameraTransform);
            }
        }

        private void ResetRotationOfActiveCamera()
        {
            var cameraTransform = new CameraTransform();

            // Keeps the camera position and moves the target to the camera's height, so the view
            // direction becomes horizontal with +Z up. Example: camera (0, 0, 5) and target (10,
            // 0, 2) give target (10, 0, 5), a direction of (10, 0, 0).
            if (m_ObservedView != null)
            {
                cameraTransform = m_ObservedView.Camera.GetCameraTransform();

                var position = cameraTransform.TargetPosition;
                position.z = cameraTransform.CameraPosition.z;
                cameraTransform.TargetPosition = position;
                cameraTransform.UpDirection = new Vector3(0, 0, 1);
            }
            else
            {
                // Without an observed view, a default pose is sent: at the origin, looking along
                // +X, with +Z up.
                cameraTransform.CameraPosition = Vector3.Zero;
                cameraTransform.TargetPosition = new Vector3(1, 0, 0);
                cameraTransform.UpDirection = new Vector3(0, 0, 1);
            }

            m_PowerwallService.SetPowerwallTransform(cameraTransform);
        }
    }
}
