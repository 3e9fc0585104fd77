/*
 * Contract for reading a viewport's pose as payloads, plus its enabled and moved flags.
 */
using CalmeTro.NetworkServices.Payloads.Data;

namespace CalmeTro.ViewR.Collaboration.Interfaces
{
    public interface IViewportInterface
    {
        Vector3Payload Position { get; }
        QuaternionPayload Rotation { get; }
        bool IsEnabled { get; }
        bool Moved { get; }
    }
}
