namespace CalmeTro.ViewR.Unity.VR.VREvents
{
    /// <summary>
    /// Defines a handler for VRPointerEvents Click
    /// </summary>
    public interface IVRPointerClickHandler
    {
        /// <summary>
        /// Handles the pointer event for a click on an object.
        /// </summary>
        /// <param name="e">The pointer event data</param>
        void OnClick(VRPointerEventData e);
    }
}
