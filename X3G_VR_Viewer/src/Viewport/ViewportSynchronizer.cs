/*
 * Keeps a name-keyed cache of scene cameras and mirrors it as viewports on the viewport service.
 * On each EntitiesAdded or SceneLoaded event it adds uncached cameras and drops cached ones that
 * are gone from the scene. If anything changed, it clears and resends all viewports while
 * connected and raises CachedCameraListChanged. While connected, a change to one cached camera
 * replaces just that camera's viewport.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CalmeTro.NetworkServices;
using CalmeTro.pConInterface.Camera;
using CalmeTro.pConInterface.Events;
using X3G_VR_Viewer.Lifecycle;

namespace X3G_VR_Viewer.Viewport
{
    public class ViewportSynchronizer : IViewportSynchronizer, IConnectionStateChangedHandler
    {
        public event EventHandler<CachedCamerasChangedArgs> CachedCameraListChanged;
        public IEnumerable<string> CachedCameras
        {
            get { return m_CachedCameras.Select(x => x.Name); }
        }

        private readonly ICameraManagerAdapter m_CameraManagerAdapter;
        private readonly IViewportService m_ViewportService;
        private readonly List<ISceneCameraAdapter> m_CachedCameras;

        /// <summary>
        /// True only between ConnectionEstablished and ConnectionLost; it gates every call to the
        /// viewport service.
        /// </summary>
        private bool m_ShouldSync = false;

        public ViewportSynchronizer(ICameraManagerAdapter cameraManagerAdapter, IEventProvider eventProvider, IViewportService viewportService)
        {
            m_CameraManagerAdapter = cameraManagerAdapter;
            m_ViewportService = viewportService;

            eventProvider.RegisterEvent(PlannerEvent.EntitiesAdded, EntitiesAddedHandler);
            eventProvider.RegisterEvent(PlannerEvent.SceneLoaded, EntitiesAddedHandler);

            m_CachedCameras = new List<ISceneCameraAdapter>();
        }

        public void ConnectionEstablished()
        {
            // A repeated ConnectionEstablished is ignored, so viewports are not added twice.
            if (m_ShouldSync) return;
            m_ShouldSync = true;
            // Sends the cache without clearing first; an empty cache sends nothing.
            if (m_CachedCameras.Count > 0)
                m_ViewportService.AddViewports(m_CachedCameras.Select(x => x.GetViewportPayload()).ToArray());
        }

        public void ConnectionLost()
        {
            m_ShouldSync = false;
        }

        private void EntitiesAddedHandler(object args)
        {
            var camerasInScene = m_CameraManagerAdapter.GetAllCameras();

            var camerasChanged = AddAndRegisterNewCameras(camerasInScene);
            // Both passes run even if the first finds changes, so one event applies both additions
            // and removals.
            var invalidCamerasRemoved = RemoveAndUnregisterInvalidCameras(camerasInScene);

            if (m_ShouldSync && (camerasChanged || invalidCamerasRemoved))
            {
                ClearAndSendAll();
            }

            // Raised even while offline, so the settings camera list stays current.
            if (camerasChanged || invalidCamerasRemoved)
                OnCachedCameraListChanged();
        }

        private bool AddAndRegisterNewCameras(ISceneCameraAdapter[] sceneCameraAdapters)
        {
            var cameraAdded = false;

            foreach (var sceneCameraAdapter in sceneCameraAdapters)
            {
                // Cameras match by Name only, so an already cached name keeps its old object and
                // subscription. Example: with cache {A, B} and scene {B, C}, C is added, A is
                // removed and one event is raised.
                if (m_CachedCameras.Any(x => x.Name == sceneCameraAdapter.Name)) continue;

                m_CachedCameras.Add(sceneCameraAdapter);
                sceneCameraAdapter.CameraChanged += CameraChangedHandler;
                cameraAdded = true;
            }
            return cameraAdded;
        }

        private void CameraChangedHandler(object sender, CameraChangedEventArgs e)
        {
            if (!m_ShouldSync) return;
            
            // Removing and then adding by identifier replaces the viewport with the new payload.
            m_ViewportService.RemoveViewport(e.ViewportPayload.Identifier);
            m_ViewportService.AddViewport(e.ViewportPayload);
        }

        private bool RemoveAndUnregisterInvalidCameras(ISceneCameraAdapter[] sceneCameraAdapters)
        {
            var invalidCamerasRemoved = false;
            // Copied with ToArray before any removal, so the list is not changed while it is being
            // enumerated.
            var camerasToRemove = m_CachedCameras.Where(x => !sceneCameraAdapters.Any(y => x.Name == y.Name)).ToArray();

            foreach (var camera in camerasToRemove)
            {
                m_CachedCameras.Remove(camera);
                // Unsubscribing stops a removed camera from still updating its viewport.
                camera.CameraChanged -= CameraChangedHandler;
                invalidCamerasRemoved = true;
            }

            return invalidCamerasRemoved;
        }

        private void ClearAndSendAll()
        {
            m_ViewportService.ClearViewports();

            m_ViewportService.AddViewports(m_CachedCameras.Select(x => x.GetViewportPayload()).ToArray());
            
        }

        private void OnCachedCameraListChanged()
        {   
            CachedCameraListChanged?.Invoke(this, new CachedCamerasChangedArgs(CachedCameras.ToArray()));
        }
    }
}
