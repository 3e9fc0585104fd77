/*
 * Caches the view's environment image and reports whether it needs to be sent; EntitySerializer
 * checks this on each serialization.
 */
using CalmeTro.NetworkServices.Payloads.Planner;
using CalmeTro.pConInterface.View;

namespace X3G_VR_Viewer.Entities
{
    public class EnvironmentSerializer : IEnvironmentSerializer
    {
        public EnvironmentSerializer(IViewManagerAdapter viewManagerAdapter)
        {
            m_ViewManagerAdapter = viewManagerAdapter;
        }

        public bool ShouldSendEnvironment()
        {
            // The first call always reports true and caches the image.
            if (m_CachedEnvironment == null)
            {
                m_CachedEnvironment = m_ViewManagerAdapter.GetEnvironmentImage();
                return true;
            }
            else if (m_CachedEnvironment.Bytes.Length != m_ViewManagerAdapter.GetEnvironmentImage().Bytes.Length)
            {
                // A change is detected by byte count alone; an image with the same length as the
                // cached one counts as unchanged.
                m_CachedEnvironment = m_ViewManagerAdapter.GetEnvironmentImage();
                return true;
            }

            return false;
        }

        public EnvironmentMapPayload CurrentEnvironment { get { return m_CachedEnvironment; } }

        private readonly IViewManagerAdapter m_ViewManagerAdapter;
        private EnvironmentMapPayload m_CachedEnvironment;
    }
}
