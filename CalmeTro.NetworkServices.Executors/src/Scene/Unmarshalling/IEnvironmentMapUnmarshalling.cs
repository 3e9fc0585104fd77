/*
 * Contract for applying an environment map payload, reporting success as a boolean.
 */
using CalmeTro.NetworkServices.Payloads.Planner;

namespace CalmeTro.NetworkServices.Executors.Scene.Unmarshalling
{
    public interface IEnvironmentMapUnmarshalling
    {
        bool Unmarshall(EnvironmentMapPayload payload);
    }
}
