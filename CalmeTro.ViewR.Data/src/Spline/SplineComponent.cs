/*
 * A component that attaches spline data along with a line width defaulting to 0.05. This width is
 * separate from SplineData's own LineWidth.
 */
using CalmeTro.ViewR.Data.Component;
using CalmeTro.ViewR.Data.Geometry;

namespace CalmeTro.ViewR.Data.Spline
{
    public class SplineComponent : IComponent
    {
        public SplineData SplineData { get; set; }
        public float LineWidth { get; set; } = 0.05f;
    }
}
