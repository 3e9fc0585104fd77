namespace CalmeTro.ViewR.Unity.VR.VREvents
{
    /// <summary>
    /// Defines a handler for VRPointerEvents Enter
    /// </summary>
    public interface IVRPointerEnterHandler
    {
        /// <summary>
        /// Handles Enter callback
        /// </summary>
        /// <param name="e">The pointer event data</param>
        void OnVRPointerEnter(VRPointerEventData e);
    }
}
