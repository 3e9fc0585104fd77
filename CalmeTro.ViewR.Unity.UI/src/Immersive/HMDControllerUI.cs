/*
 * Holds a configurable immersive UI object and, on Start, looks for a child named TeleportLocation
 * when this object also carries a ControllerModelBase.
 */
namespace CalmeTro.ViewR.Unity.UI.Immersive {
    using CalmeTro.ViewR.Unity.VR;
    using UnityEngine;
    
    public class HMDControllerUI : MonoBehaviour {
        [SerializeField]
        private GameObject m_immersiveUI;

        private GameObject m_teleportLocation;
        public GameObject ImmersiveUI { get { return m_immersiveUI; } }

        private void Start() {
            var controllerModel = gameObject.GetComponent<ControllerModelBase>();
            if (controllerModel != null)
            {
                // Only direct children are searched; with duplicate names the last match wins.
                foreach (Transform child in gameObject.transform)
                {
                    if (child.name == "TeleportLocation")
                        m_teleportLocation = child.gameObject;
                }
            }
        }
    }
}
