/*
 * Read-only view of one placed component: the component itself, its transform payload and its
 * layer name.
 */
using CalmeTro.NetworkServices.Payloads.Data;

namespace CalmeTro.pConInterface.Geometry
{
  public interface IGeComponentInstanceAdapter
  {
    IGeComponentAdapter Component { get; }
    TransformPayload Transform { get; }
    string Layer { get; }
  }
}
