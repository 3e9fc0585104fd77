using UnityEngine;

namespace CalmeTro.ViewR.Unity.Powerwall
{
    /// <summary>
    /// Marks a powerwall camera for small-feature culling. PowerwallView adds it once per layout
    /// camera; the culling itself is the renderer's, so the component has no members of its own.
    /// </summary>
    public class SmallFeatureCullingActivator : MonoBehaviour
    {
    }
}
