/*
 * Contract for returning a mesh scaled per axis by a vector.
 */
using CalmeTro.ViewR.Data.Geometry;

namespace CalmeTro.ViewR.IO
{
    public interface IMeshScaler
    {
        Mesh Scale(Mesh mesh, Vector3 scale);
    }
}
