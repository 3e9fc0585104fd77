using CalmeTro.ViewR.Unity.SDK.Interfaces;
using UnityEngine;
using UnityEngine.Events;

namespace CalmeTro.ViewR.Unity.SDK
{
    /// <summary>
    /// Marker for a toggle button. IsOn holds its state, and ToggledOn or ToggledOff report which
    /// way a click switched it.
    /// </summary>
    public class ViewRToggleButton : SDKObjectBase
    {
        /// <summary>
        /// Raised when pointer interaction with the toggle starts.
        /// </summary>
        public UnityEvent PointerEntered = new UnityEvent();

        /// <summary>
        /// Raised when pointer interaction with the toggle ends.
        /// </summary>
        public UnityEvent PointerExited = new UnityEvent();

        // Called when the toggle button is clicked to the on state
        public UnityEvent ToggledOn = new UnityEvent();

        // Called when the toggle button is clicked to the off state
        public UnityEvent ToggledOff = new UnityEvent();

        // Specifies if the toggle button is on or off
        public bool IsOn = false;
    }
}
