/*
 * One placed use of a component, with its transform and layer.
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
