/*
 * Lets engine code switch a Unity camera on and off by toggling the enabled flag of the camera in
 * UnityCamera.
 */
using CalmeTro.BaseEngine.Interfaces;
using UnityEngine;

namespace CalmeTro.Unity.BaseEngine.Adapters
{
    public class CameraAdapter : MonoBehaviour, ICamera
    {
        public Camera UnityCamera;

        public void Activate()
        {
            UnityCamera.enabled = true;
        }

        public void Deactivate()
        {
            UnityCamera.enabled = false;
        }
    }
}
