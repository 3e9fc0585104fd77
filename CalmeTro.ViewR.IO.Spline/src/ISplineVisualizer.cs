/*
 * Single-method contract exposing UpdateSpline, which ISplineComponentView also declares.
 */
namespace CalmeTro.ViewR.IO.Spline
{
    public interface ISplineVisualizer
    {
        void UpdateSpline();
    }
}
