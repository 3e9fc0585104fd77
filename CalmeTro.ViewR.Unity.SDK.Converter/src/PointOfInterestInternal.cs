/*
 * Raises the point-of-interest events from trigger contacts. The object's renderers are hidden
 * when something enters and shown again on exit.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.Events;

namespace CalmeTro.ViewR.Unity.SDK.Converter
{
    public class PointOfInterestInternal : MonoBehaviour
    {
        public UnityEvent UserEntered = new UnityEvent();
        public UnityEvent UserStay = new UnityEvent();
        public UnityEvent UserExited = new UnityEvent();

        /// <summary>
        /// Any collider counts. The renderers reappear on the first exit, whatever else is still
        /// inside.
        /// </summary>
        public void OnTriggerEnter(Collider other)
        {
            UserEntered.Invoke();
            SetRendererEnabledState(false);
        }

        public void OnTriggerStay(Collider other)
        {
            UserStay.Invoke();
        }

        public void OnTriggerExit(Collider other)
        {
            UserExited.Invoke();
            SetRendererEnabledState(true);
        }

        private void SetRendererEnabledState(bool value)
        {
            // Includes inactive children and this object's own renderers.
            GetComponentsInChildren<Renderer>(true).ToList().ForEach(x => x.enabled = value);
        }
    }
}
