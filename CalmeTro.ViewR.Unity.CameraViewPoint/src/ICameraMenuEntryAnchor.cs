namespace CalmeTro.ViewR.Unity.CameraViewPoint
{
    using System;
    using CalmeTro.ViewR.Unity.Common.User;

    /// <summary>
    /// Define one entry point of contact for the inherited menu entry, which is used to activate
    /// the inherited behaviour.
    /// </summary>
    public interface ICameraMenuEntryAnchor
    {
        /// <summary>
        /// Event invoked by the next camera menu UI element.
        /// </summary>
        event EventHandler<ViewRUser> NextCameraRequested;
        
        /// <summary>
        /// Update the menu entry state according to the currently managed viewport count.
        /// </summary>
        /// <param name="value">New state of the inherited menu UI element.</param>
        void SetControllerUIEntryActive(bool value);
    }
}
