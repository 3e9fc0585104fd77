/*
 * Hands out process adapters from the injected container, one new adapter per Make call under the
 * transient binding.
 */
using Zenject;

namespace SolidVRAddin.Process
{
    public class SolidVRProcessFactory : ISolidVRProcessFactory
    {
        private readonly DiContainer m_DiContainer;

        public SolidVRProcessFactory(DiContainer diContainer)
        {
            m_DiContainer = diContainer;

        }

        public ISolidVRProcessAdapter Make()
        {
            return m_DiContainer.Resolve<ISolidVRProcessAdapter>();
        }
    }
}
