namespace CalmeTro.ViewR.Unity.VR.VREvents
{
    /// <summary>
    /// Defines a handler for VRPointerEvents Exit.
    /// </summary>
    public interface IVRPointerExitHandler
    {
        /// <summary>
        /// Handles Exit callback
        /// </summary>
        /// <param name="e">The pointer event data</param>
        void OnVRPointerExit(VRPointerEventData e);
    }
}
