/*
 * Immutable holder for the powerwall start values: camera position, immersive mode number,
 * viewport distance and screen model centre, all set once in the constructor. When the values come
 * from the file, the loader sets ViewportDistance to the camera's z value negated.
 */
using CalmeTro.ViewR.Data.Geometry;

namespace X3G_VR_Viewer.Configuration
{
    public class InitialPowerwallConfigData
    {
        public Vector3 CameraPosition { get; }
        public int ImmersiveMode { get; }
        public float ViewportDistance { get; }
        public Vector3 ScreenModelCenter { get; }

        public InitialPowerwallConfigData(Vector3 cameraPosition, int immersiveMode, float viewportDistance, Vector3 screenModelCenter)
        {
            CameraPosition = cameraPosition;
            ImmersiveMode = immersiveMode;
            ViewportDistance = viewportDistance;
            ScreenModelCenter = screenModelCenter;
        }
    }
}
