/*
 * Contract for reading head and feet pose as network payload values, with a Moved flag.
 */
using CalmeTro.NetworkServices.Payloads.Data;

namespace CalmeTro.ViewR.Collaboration.Interfaces
{
    public interface ICameraInterface
    {
        Vector3Payload Position { get; }
        QuaternionPayload Rotation { get; }
        Vector3Payload FeetPosition { get; }
        QuaternionPayload FeetRotation { get; }
        bool Moved { get; }
    }
}
