/*
 * Declares a serializer that turns one component into an array of component-instance payloads,
 * given a payload list and an indent string.
 */
using CalmeTro.NetworkServices.Payloads;
using CalmeTro.NetworkServices.Payloads.Planner;
using SolidWorks.Interop.sldworks;
using SolidVRAddin.Interface;
using System.Collections.Generic;

namespace SolidVRAddin.Serialization
{
    public interface IPartSerializer
    {
        ComponentInstancePayload[] Serialize(ISwComponent swComponent, List<PayloadBase> payloadBases, string indent);
    }
}
