/*
 * Applies a received environment map to the environment view model, passing through the payload's
 * bytes and rotation and returning the view model's success flag.
 */
using CalmeTro.NetworkServices.Payloads.Planner;
using CalmeTro.ViewR.Unity.Environment;

namespace CalmeTro.NetworkServices.Executors.Scene.Unmarshalling
{
    public class EnvironmentMapUnmarshalling : IEnvironmentMapUnmarshalling
    {
        private readonly IEnvironmentViewModel m_EnvironmentViewModel;

        public EnvironmentMapUnmarshalling(IEnvironmentViewModel environmentViewModel)
        {
            m_EnvironmentViewModel = environmentViewModel;
        }

        public bool Unmarshall(EnvironmentMapPayload payload)
        {
            return m_EnvironmentViewModel.ApplyEnvironmentMap(payload.Bytes, payload.Rotation);
        }
    }
}
