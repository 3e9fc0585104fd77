/*
 * Contract for converting a single mesh payload into a geometry Mesh.
 */
using CalmeTro.NetworkServices.Payloads.Planner;
using CalmeTro.ViewR.Data.Geometry;

namespace CalmeTro.NetworkServices.Executors.Scene.Unmarshalling
{
    public interface IMeshUnmarshalling
    {
        Mesh Unmarshall(MeshPayload payload);
    }
}
