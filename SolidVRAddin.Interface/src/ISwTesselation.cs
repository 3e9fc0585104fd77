/*
 * Declares the tessellation step, which takes a component together with one list of general
 * payloads and one list of component instance payloads.
 */
using CalmeTro.NetworkServices.Payloads;
using CalmeTro.NetworkServices.Payloads.Planner;
using System.Collections.Generic;

namespace SolidVRAddin.Interface
{
    public interface ISwTesselation : ISwAppearanceProvider
    {
        void Tessellate(List<PayloadBase> payloadBases, List<ComponentInstancePayload> componentInstancePayloads, ISwComponent swComponent);
    }
}
