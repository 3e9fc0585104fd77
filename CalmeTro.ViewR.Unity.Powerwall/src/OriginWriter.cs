using UnityEngine;

namespace CalmeTro.ViewR.Unity.Powerwall
{
    /// <summary>
    /// Keeps the scene origin of the powerwall's tracked controller: the transform handed over
    /// when the controller is attached (the powerwall frame), so the origin moves with it.
    /// </summary>
    public class OriginWriter : MonoBehaviour, IOriginWriter
    {
        public Transform Origin { get; private set; }

        public void SetOrigin(Transform transform)
        {
            Origin = transform;
        }
    }
}
