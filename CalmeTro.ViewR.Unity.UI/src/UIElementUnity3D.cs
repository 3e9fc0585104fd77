/*
 * VR version of the pointer-aware UI base. VR pointer enter and exit calls set IsMouseOver, which
 * refreshes the visual state, and then pass the event data on to subscribers.
 */
using System;
using CalmeTro.ViewR.Unity.VR.VREvents;

namespace CalmeTro.ViewR.Unity.UI
{ 
    /// <summary>
    /// Base class for view elements with event handling
    /// </summary>
    public abstract class UIElementUnity3D : UIBaseUnity, IVRPointerEnterHandler, IVRPointerExitHandler
    {
        public event EventHandler<VRPointerEventData> PointerEnter;

        public event EventHandler<VRPointerEventData> PointerExit;

        public virtual void OnVRPointerEnter(VRPointerEventData e)
        {
            // Set before raising the event, so handlers already see the new hover state.
            IsMouseOver = true;
            PointerEnter?.Invoke(this, e);
        }

        public virtual void OnVRPointerExit(VRPointerEventData e)
        {
            IsMouseOver = false;
            PointerExit?.Invoke(this, e);
        }
    }
}
