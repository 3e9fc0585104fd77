/*
 * A component that wraps a Mesh so it can be handled through IMeshComponent, holding the mesh by
 * reference.
 */
using CalmeTro.ViewR.Data.Component;
using CalmeTro.ViewR.Data.Geometry;

namespace CalmeTro.ViewR.Data
{
    public class MeshComponent : IMeshComponent
    {
        public Mesh Mesh { get; set; }

        public MeshComponent(Mesh mesh)
        {
            Mesh = mesh;
        }
    }
}
