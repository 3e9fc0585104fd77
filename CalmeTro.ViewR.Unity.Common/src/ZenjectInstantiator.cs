using UnityEngine;
using Zenject;

namespace CalmeTro.ViewR.Unity.Common
{
    /// <summary>
    /// Adds components through the container, so their [Inject] members are filled.
    /// </summary>
    public class ZenjectInstantiator : IZenjectInstantiator
    {
        private readonly IInstantiator m_Instantiator;

        public ZenjectInstantiator(IInstantiator instantiator)
        {
            m_Instantiator = instantiator;
        }

        public TContract InstantiateComponent<TContract>(GameObject gameObject) where TContract : Component
        {
            return m_Instantiator.InstantiateComponent<TContract>(gameObject);
        }
    }
}
