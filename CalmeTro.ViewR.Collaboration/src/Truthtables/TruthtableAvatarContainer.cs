/*
 * Named map from a participant id to an avatar container payload.
 */
using System.Collections.Generic;
using CalmeTro.ViewR.Collaboration.Payloads;

namespace CalmeTro.ViewR.Collaboration.Truthtables
{
    public class TruthtableAvatarContainer : Dictionary<int, AvatarContainerPayload>
    {
    }
}
