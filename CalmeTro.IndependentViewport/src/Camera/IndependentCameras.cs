/*
 * Switches a group of Unity cameras on or off together, so one ICamera call enables or disables
 * every camera in the Cameras array.
 */
using CalmeTro.BaseEngine.Interfaces;
using UnityEngine;

namespace CalmeTro.IndependentViewport.Camera
{
    public class IndependentCameras : MonoBehaviour, ICamera
    {
        public UnityEngine.Camera[] Cameras;

        public void Activate()
        {
            foreach (var c in Cameras)
            {
                c.enabled = true;
            }
        }

        public void Deactivate()
        {
            foreach (var c in Cameras)
            {
                c.enabled = false;
            }
        }
    }
}
