namespace CalmeTro.ViewR.Unity.VR.VREvents
{
    /// <summary>
    /// Defines a handler for VRPointerEvents BeginDrag
    /// </summary>
    public interface IVRPointerBeginDragHandler
    {
        /// <summary>
        /// Handles Begin Drag callback
        /// </summary>
        /// <param name="e">The pointer event data</param>
        void OnBeginDrag(VRPointerEventData e);
    }
}
