using UnityEngine.Events;
using CalmeTro.ViewR.Unity.SDK.Interfaces;

namespace CalmeTro.ViewR.Unity.SDK
{
    /// <summary>
    /// Marker for a point-of-interest region. The host viewer raises the enter, stay and exit
    /// events for users.
    /// </summary>
    public class ViewRPointOfInterest : SDKObjectBase
    {
        // Called when a user enters the PoI
        public UnityEvent UserEntered = new UnityEvent();

        // Called while user is within the PoI
        public UnityEvent UserStay = new UnityEvent();

        // Called when a user exits the PoI
        public UnityEvent UserExited = new UnityEvent();
    }
}
