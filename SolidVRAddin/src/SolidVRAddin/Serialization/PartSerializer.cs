/*
 * Turns a component's bodies into component-instance payloads by handing each body's tessellation
 * the caller's payload list, a local output list and the component. Log lines nest by the indent
 * string, with body names one space deeper than the begin and end markers.
 */
using System.Collections.Generic;
using CalmeTro.NetworkServices.Payloads;
using CalmeTro.NetworkServices.Payloads.Planner;
using SolidVRAddin.Interface;
using SolidVRAddin.Logging;
using SolidWorks.Interop.sldworks;
using SolidWorks.Interop.swconst;

namespace SolidVRAddin.Serialization
{
    public class PartSerializer : IPartSerializer
    {
        private readonly IMaterialProvider m_MaterialProvider;

        public PartSerializer(IMaterialProvider materialProvider)
        {
            m_MaterialProvider = materialProvider;
        }

        public ComponentInstancePayload[] Serialize(ISwComponent swComponent, List<PayloadBase> payloadBases, string indent)
        {
                var componentInstances = new List<ComponentInstancePayload>();

                var bodies = swComponent.GetBodies();

                // A component without bodies yields an empty array rather than null.
                if (bodies == null) return componentInstances.ToArray();

                SolidVRLog.Log("Traversing Bodies Begin", SolidVRLog.LoggingLevel.Info, indent);
                foreach (var swBody in bodies)
                {
                    SolidVRLog.Log(swBody.Name, SolidVRLog.LoggingLevel.Info, indent + " ");

                    var tesselation = swBody.SwTesselation;


                    // Tessellate appends to both lists. payloadBases belongs to the caller, so its
                    // additions stay visible there, while componentInstances is local and becomes
                    // the return value.
                    tesselation.Tessellate(payloadBases, componentInstances, swComponent);
                }

                SolidVRLog.Log("Traversing Bodies Finished", SolidVRLog.LoggingLevel.Info, indent);
                return componentInstances.ToArray();
        }
    }
}
