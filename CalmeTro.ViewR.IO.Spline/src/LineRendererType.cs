/*
 * Selects which of a spline's two line renderers a call configures.
 */
namespace CalmeTro.ViewR.IO.Spline
{
    public enum LineRendererType
    {
        Spline,
        ControlPointConnector,
    }
}
