using CalmeTro.ViewR.Unity.SDK.Interfaces;
using UnityEngine.Events;

namespace CalmeTro.ViewR.Unity.SDK
{
    /// <summary>
    /// Marker for a clickable button. The host viewer raises these events; the component holds no
    /// logic of its own.
    /// </summary>
    public class ViewRButton : SDKObjectBase
    {
        // Called when interacting with this button starts, e.g. when clicking on it for the first time within a session
        public UnityEvent pointerEntered = new UnityEvent();

        // Called when interacting with this button ends, e.g. when releasing the button after a click
        public UnityEvent pointerExited = new UnityEvent();

        // Called when the button is clicked
        public UnityEvent pointerClicked = new UnityEvent();
    }
}
