/*
 * Provides the current environment map payload and decides whether it should be sent.
 */
using CalmeTro.NetworkServices.Payloads.Planner;

namespace X3G_VR_Viewer.Entities
{
    public interface IEnvironmentSerializer
    {
        EnvironmentMapPayload CurrentEnvironment { get; }
        bool ShouldSendEnvironment();
    }
}
