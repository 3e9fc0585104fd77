/*
 * Wraps a TrailRenderer given at construction as a component; the reference cannot be changed
 * afterwards.
 */
namespace CalmeTro.ViewR.Data.Component
{
    using CalmeTro.ViewR.Data.Geometry;

    public class TrailRendererComponent : ITrailRendererComponent
    {
        public TrailRenderer TrailRenderer { get; }

        public TrailRendererComponent(TrailRenderer trailRenderer)
        {
            TrailRenderer = trailRenderer;
        }
    }
}
