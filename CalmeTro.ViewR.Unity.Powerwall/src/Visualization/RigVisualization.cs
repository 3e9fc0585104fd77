/*
 * Marker on the camera rig that sits at the rig's origin and faces the screen; Initalize sets the
 * parent, so it must run before Refresh for the zero local position to mean the rig.
 */
using CalmeTro.AdvancedScreenToolkit;
using UnityEngine;

namespace CalmeTro.ViewR.Unity.Powerwall.Visualization
{
    public class RigVisualization : MonoBehaviour, IVisualization
    {
        public AdvancedCameraRig AdvancedCameraRig { get; set; }
        public AdvancedScreen AdvancedScreen { get; set; }
        public GameObject GameObject => gameObject;

        public void Initalize()
        {
            // Keeps the world pose while reparenting; Refresh then moves it onto the rig.
            transform.SetParent(AdvancedCameraRig.transform, true);
        }

        public void Refresh()
        {
            transform.localPosition = Vector3.zero;
            // Turns the marker so its forward axis points at the screen's position.
            transform.LookAt(AdvancedScreen.transform);
        }
    }
}
