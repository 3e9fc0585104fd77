namespace CalmeTro.ViewR.Unity.VR.VREvents
{
    /// <summary>
    /// Defines a handler for VRPointerEvents PreBeginDrag
    /// </summary>
    public interface IVRPointerPreBeginDragHandler
    {
        /// <summary>
        /// Handles Prebegin Drag callback, right before the BeginDrag is fired
        /// </summary>
        /// <param name="e">The pointer event data</param>
        void OnPreBeginDrag(VRPointerEventData e);
    }
}
