/*
 * Holds tunable values for CAD-style navigation: rotation sensitivity, plus pan and zoom factors,
 * each with minimum and maximum precision bounds.
 */
namespace CalmeTro.IndependentViewport.Settings
{
    public class CadModeSettings
    {
        public float RotationSensitivity = 1;
        public float MaxPanPrecision = 0.5f;
        public float MinPanPrecision = 0.05f;
        public float PanFactor = 0.025f;
        public float ZoomFactor = 0.25f;
        public float MaxZoomPrecision = 3.0f;
        public float MinZoomPrecision = 0.1f;
    }
}
