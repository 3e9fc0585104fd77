/*
 * Wraps an already built Mesh as a mesh component. ADMeshMarshaller caches meshes per native
 * pointer, so several ADMesh objects can share one Mesh.
 */
using CalmeTro.ViewR.Data.Component;
using CalmeTro.ViewR.Data.Geometry;

namespace CalmeTro.ViewR.IO.Import.AutodeskFBX
{
    public class ADMesh : IMeshComponent
    {
        private readonly Mesh m_Mesh;

        public Mesh Mesh => m_Mesh;

        public ADMesh(Mesh mesh)
        {
            m_Mesh = mesh;
        }
    }
}
