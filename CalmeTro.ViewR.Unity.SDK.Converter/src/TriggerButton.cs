/*
 * Forwards the VR pointer enter, exit and click callbacks to three UnityEvents and adds no
 * behaviour of its own. Unlike ViewRButtonInternal it raises nothing on Start, and none of the
 * converters here add it.
 */
using CalmeTro.ViewR.Unity.VR.VREvents;
using UnityEngine.Events;

namespace CalmeTro.ViewR.Unity.SDK.Converter
{
    public class TriggerButton : UnityEngine.MonoBehaviour, IVRPointerEnterHandler, IVRPointerExitHandler, IVRPointerClickHandler
    {
        public UnityEvent pointerEntered = new UnityEvent();
        public UnityEvent pointerExited = new UnityEvent();
        public UnityEvent pointerClicked = new UnityEvent();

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
