/*
 * Adds click handling to the highlighting button. Each VR click invokes the optional Clicked
 * callback, and subclasses extend OnClick by overriding it.
 */
using CalmeTro.ViewR.Unity.VR.VREvents;
using System;
using UnityEngine;

namespace CalmeTro.ViewR.Pad
{
    public abstract class ClosePadButtonBase : ButtonBase, IVRPointerClickHandler
    {
        public Action Clicked { get; set; }

        public virtual void OnClick(VRPointerEventData e)
        {
            Clicked?.Invoke();
        }
    }
}
