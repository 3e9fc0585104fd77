/*
 * Contract for adding a component of type TContract to a GameObject.
 */
using UnityEngine;

namespace CalmeTro.ViewR.Unity.Common
{
    public interface IZenjectInstantiator
    {
        TContract InstantiateComponent<TContract>(GameObject gameObject) where TContract : Component;
    }
}
