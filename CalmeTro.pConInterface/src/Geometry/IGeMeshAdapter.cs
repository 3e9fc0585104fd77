/*
 * Single-operation contract for turning a mesh into a network MeshPayload.
 */
using CalmeTro.NetworkServices.Payloads.Planner;

namespace CalmeTro.pConInterface.Geometry
{
  public interface IGeMeshAdapter
  {
    MeshPayload AsMeshPayload();
  }
}
