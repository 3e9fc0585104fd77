using UnityEngine;

namespace CalmeTro.ViewR.Unity.SDK.Interfaces
{
    /// <summary>
    /// Base of serializable SDK Objects
    /// </summary>
    public abstract class SDKObjectBase : MonoBehaviour
    {
    }
}
