/*
 * Contract for cut plane state: read the local pose, active flag and change flag, and set active
 * flag and pose from network payload types.
 */
using CalmeTro.NetworkServices.Payloads.Data;
using CalmeTro.ViewR.Data.Geometry;

namespace CalmeTro.ViewR.Collaboration.Interfaces
{
    public interface ICutplaneData
    {
        bool CutplaneChanged { get; }

        bool ActiveSelf { get; }
        Vector3 LocalPosition { get; }
        Quaternion LocalRotation { get; }

        void SetCutplane(bool activeSelf, Vector3Payload localPosition, QuaternionPayload localRotation);
    }
}
