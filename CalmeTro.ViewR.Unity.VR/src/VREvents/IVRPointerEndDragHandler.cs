namespace CalmeTro.ViewR.Unity.VR.VREvents
{
    /// <summary>
    /// Defines a handler for VRPointerEvents EndDrag
    /// </summary>
    public interface IVRPointerEndDragHandler
    {
        /// <summary>
        /// Handles End Drag callback
        /// </summary>
        /// <param name="e">The pointer event data</param>
        void OnEndDrag(VRPointerEventData e);
    }
}
