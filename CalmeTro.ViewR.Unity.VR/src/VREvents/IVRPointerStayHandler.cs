namespace CalmeTro.ViewR.Unity.VR.VREvents
{
    /// <summary>
    /// Defines a handler for VRPointerEvents Stay
    /// </summary>
    public interface IVRPointerStayHandler
    {
        /// <summary>
        /// Handles Stay callback
        /// </summary>
        /// <param name="e">The pointer event data</param>
        void OnVRPointerStay(VRPointerEventData e);
    }
}
