/*
 * Declares a component that exposes a TrailRenderer for reading only.
 */
namespace CalmeTro.ViewR.Data.Component
{
    using CalmeTro.ViewR.Data.Geometry;

    public interface ITrailRendererComponent : IComponent
    {
        TrailRenderer TrailRenderer { get; }
    }
}
