/*
 * Contract for reading a controller's pose, ray offset and pointer length, along with its
 * teleport, grab and moved flags, as payload-ready values.
 */
using CalmeTro.NetworkServices.Payloads.Data;

namespace CalmeTro.ViewR.Collaboration.Interfaces
{
    public interface IControllerInterface
    {
        Vector3Payload Position { get; }
        QuaternionPayload Rotation { get; }
        Vector3Payload RayOffsetTranslation { get; }
        QuaternionPayload RayOffsetRotation { get; }
        float PointerLength { get; }
        bool Teleport { get; }
        bool GrabMode { get; }
        bool Moved { get; }
    }
}
