/*
 * Spins two sprites about the Z axis each frame, each by its own fixed angle.
 */
using UnityEngine;

namespace CalmeTro.ViewR.Unity.Scenes.Startup
{
    public class LoadingIcon : MonoBehaviour
    {
        [SerializeField] private float innerDelta = 1f;
        [SerializeField] private Transform innerSprite;
        [SerializeField] private float outerDelta = -0.75f;

        [SerializeField] private Transform outerSprite;

        private void Update()
        {
            // Angles apply per frame; the default signs turn the two sprites opposite ways.
            innerSprite.transform.rotation *= Quaternion.Euler(0f, 0f, innerDelta);
            outerSprite.transform.rotation *= Quaternion.Euler(0f, 0f, outerDelta);
        }
    }
}
