using UnityEngine;
using UnityEngine.Events;

namespace CalmeTro.ViewR.Unity.UI.Geometry
{
    /// <summary>
    /// Combining all submesh under on gameobject.
    /// </summary>
    public class CombineModule : MonoBehaviour
    {
        /// <summary>
        /// Combine meshes under this gameobject.
        /// </summary>
        public UnityEvent Combine = default;
        [SerializeField]
        private bool m_combineActive = default;
        /// <summary>
        /// with this property it is possible to disable this combinator.
        /// </summary>
        public bool CombineActive
        {
            // While false, StartCombine does nothing, even if listeners are attached.
            get => m_combineActive;
            set => m_combineActive = value;
        }

        /// <summary>
        /// Start combining if combinator is active.
        /// </summary>
        public void StartCombine()
        {
            // The listeners attached to Combine do the real combining; this component only gates
            // them.
            if (m_combineActive) Combine?.Invoke();
        }
    }
}
