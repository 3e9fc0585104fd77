namespace CalmeTro.ViewR.Unity.VR.VREvents
{
    /// <summary>
    /// Defines a handler for VRPointerEvents Drag
    /// </summary>
    public interface IVRPointerDragHandler
    {
        /// <summary>
        /// Handles Drag callback
        /// </summary>
        /// <param name="e">The pointer event data</param>
        void OnDrag(VRPointerEventData e);
    }
}
