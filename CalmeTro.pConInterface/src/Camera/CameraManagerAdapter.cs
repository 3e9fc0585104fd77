/*
 * Lists the document's cameras as scene camera adapters, pairing each camera with the model-space
 * entity of the same name. That entity supplies the transform notifications the adapter listens
 * to.
 */
using System.Collections.Generic;
using System.Linq;
using CalmeTro.NetworkServices.Payloads.Data;
using CalmeTro.pConInterface.Extensions;
using X3g.Plugin;

namespace CalmeTro.pConInterface.Camera
{
    internal class CameraManagerAdapter : ICameraManagerAdapter
    {
        private readonly DocumentManager m_DocumentManager;

        public CameraManagerAdapter(DocumentManager documentManager)
        {
            m_DocumentManager = documentManager;
        }

        public ISceneCameraAdapter[] GetAllCameras()
        {
            var sceneCameras = new List<ISceneCameraAdapter>();
            foreach (var camera in m_DocumentManager.Cameras.GetAllCameras())
            {
                // Each call builds new adapters, and each one registers its own entity callbacks
                // in its constructor.
                sceneCameras.Add(new SceneCameraAdapter(camera, GetEntity(camera)));
            }

            return sceneCameras.ToArray();
        }

        private DbEntity GetEntity(ICamera camera)
        {
            // First throws when no top-level entity shares the camera's name. With duplicate
            // names, the earliest match wins.
            return m_DocumentManager.ModelSpace.GetEntities().First(x => x.Name == camera.Name);
        }
    }
}
