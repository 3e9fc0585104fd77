/*
 * Cutplane state with a local position, a local rotation and an active flag. Position and rotation
 * start as new payload objects, so they are not null by default.
 */
using CalmeTro.NetworkServices.Payloads.Data;

namespace CalmeTro.ViewR.Collaboration.Truthtables
{
    public class TruthtableCutplane
    {
        public Vector3Payload LocalPosition { get; set; } = new Vector3Payload();
        public QuaternionPayload LocalRotation { get; set; } = new QuaternionPayload();
        public bool Active { get; set; }
    }
}
