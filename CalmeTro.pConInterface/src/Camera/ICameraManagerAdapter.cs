/*
 * Supplies the scene's cameras as change-aware adapters.
 */
namespace CalmeTro.pConInterface.Camera
{
    public interface ICameraManagerAdapter
    {
        ISceneCameraAdapter[] GetAllCameras();
    }
}
