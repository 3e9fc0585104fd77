/*
 * Wraps a Mesh as a mesh component; the mesh is set once in the constructor, and NeedsToBeFlipped
 * starts as true.
 */
using CalmeTro.ViewR.Data.Component;
using CalmeTro.ViewR.Data.Geometry;

namespace CalmeTro.ViewR.IO.Import.GLTF
{
    public class GLTFMesh: IMeshComponent
    {
        public bool NeedsToBeFlipped = true;

        public Mesh Mesh
        {
            get => m_Mesh;
        }
        private readonly Mesh m_Mesh;

        public GLTFMesh(Mesh mesh)
        {
            m_Mesh = mesh;
        }
    }
}
