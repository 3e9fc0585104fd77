/*
 * Raises its enter, exit and click UnityEvents from the matching VR pointer callbacks.
 */
using CalmeTro.ViewR.Unity.VR.VREvents;
using UnityEngine.Events;

namespace CalmeTro.ViewR.Unity.SDK.Converter
{
    public class ViewRButtonInternal : UnityEngine.MonoBehaviour, IVRPointerEnterHandler, IVRPointerExitHandler, IVRPointerClickHandler
    {
        public UnityEvent pointerEntered = new UnityEvent();
        public UnityEvent pointerExited = new UnityEvent();
        public UnityEvent pointerClicked = new UnityEvent();

        public void Start()
        {
            // Firing exit once at start puts listeners into the not-hovered state before any
            // pointer has arrived.
            pointerExited.Invoke();
        }

        public void OnVRPointerEnter(VRPointerEventData e)
        {
            pointerEntered.Invoke();
        }

        public void OnVRPointerExit(VRPointerEventData e)
        {
            pointerExited.Invoke();
        }

        public void OnClick(VRPointerEventData e)
        {
            pointerClicked.Invoke();
        }
    }
}
