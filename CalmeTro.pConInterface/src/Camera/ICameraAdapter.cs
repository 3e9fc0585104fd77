/*
 * Read-only camera view: its name and current look-at transform.
 */
using CalmeTro.ViewR.Data.Geometry;

namespace CalmeTro.pConInterface.Camera
{
    public interface ICameraAdapter
    {
        string Name { get; }
        CameraTransform GetCameraTransform();
    }
}
