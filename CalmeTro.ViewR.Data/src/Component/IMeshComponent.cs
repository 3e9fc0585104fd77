/*
 * Declares a component that exposes a Mesh for reading only.
 */
using CalmeTro.ViewR.Data.Geometry;

namespace CalmeTro.ViewR.Data.Component
{
    public interface IMeshComponent : IComponent
    {
        Mesh Mesh { get; }
    }
}
