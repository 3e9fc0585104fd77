/*
 * Mesh that can be converted to a network mesh payload.
 */
using CalmeTro.NetworkServices.Payloads.Planner;

namespace CalmeTro.pConInterface.Geometry
{
    public interface IGeMeshAdapter
    {
        MeshPayload AsMeshPayload();
    }
}
