/*
 * Toggle button driven by VR pointer clicks: each click flips IsOn and raises ToggledOn or
 * ToggledOff. ToggleChanged reports each change to an owning group. Start reports the initial
 * state through the toggle events only, so a group is not told about buttons that start switched
 * on.
 */
using System;
using CalmeTro.ViewR.Unity.VR.VREvents;
using UnityEngine.Events;

namespace CalmeTro.ViewR.Unity.SDK.Converter
{
    public class ViewRToggleButtonInternal : UnityEngine.MonoBehaviour, IVRPointerEnterHandler, IVRPointerExitHandler, IVRPointerClickHandler
    {
        /// <summary>
        /// ViewRToggleButtonGroupInternal subscribes to this. It is raised before IsOn changes.
        /// </summary>
        internal Action<ViewRToggleButtonInternal, bool> ToggleChanged;
        public UnityEvent PointerEntered = new UnityEvent();
        public UnityEvent PointerExited = new UnityEvent();
        public UnityEvent ToggledOn = new UnityEvent();
        public UnityEvent ToggledOff = new UnityEvent();
        public bool IsOn = false;

        public void Start()
        {
            if (IsOn)
                ToggledOn.Invoke();
            else
                ToggledOff.Invoke();

            PointerExited.Invoke();
        }

        public void OnVRPointerEnter(VRPointerEventData e)
        {
            PointerEntered.Invoke();
        }

        public void OnClick(VRPointerEventData e)
        {
            if (IsOn)
                SetToggleOff();
            else
                SetToggleOn();
        }

        public void SetToggleOff()
        {
            // The group is notified first, then the listeners, and IsOn is updated last, so every
            // handler still sees the old value.
            ToggleChanged?.Invoke(this, false);
            ToggledOff.Invoke();
            IsOn = false;
        }

        public void SetToggleOn()
        {
            ToggleChanged?.Invoke(this, true);
            ToggledOn.Invoke();
            IsOn = true;
        }

        public void OnVRPointerExit(VRPointerEventData e)
        {
            PointerExited.Invoke();
        
        }
    }
}
