/*
 * A highlighting pad button that invokes its Click UnityEvent on each VR click; listeners can be
 * assigned in the Inspector.
 */
using CalmeTro.ViewR.Unity.VR.VREvents;
using UnityEngine;
using UnityEngine.Events;

namespace CalmeTro.ViewR.Pad
{

    public class PadControlEventButton : ButtonBase, IVRPointerClickHandler
    {
        public UnityEvent Click = new UnityEvent();

        public void OnClick(VRPointerEventData e)
        {
            Click.Invoke();
        }
    }

}
