/*
 * Hands out process adapters by resolving IProcessAdapter from the Zenject container on each Make
 * call, so the container's binding decides whether an instance is new or shared.
 */
using Zenject;

namespace X3G_VR_Viewer.Process
{
    public class ProcessFactory : IProcessFactory
    {
        public ProcessFactory(DiContainer diContainer)
        {
            m_DiContainer = diContainer;
        }


        public IProcessAdapter Make()
        {
            return m_DiContainer.Resolve<IProcessAdapter>();
        }

        #region Fields

        private readonly DiContainer m_DiContainer;

        #endregion
    }
}
