namespace CalmeTro.ViewR.Unity.CameraViewPoint
{
    using CalmeTro.ViewR.Data;

    /// <summary>
    /// Provides access to given viewpoints. Allows to register new viewpoints and 
    /// move the camera to a given viewpoint.
    /// </summary>
    public interface ICameraViewportHandler
    {
        /// <summary>
        /// Static access to the individually handled viewports.
        /// </summary>
        Viewport[] Viewports { get; }
        
        /// <summary>
        /// Most recently selected viewport.
        /// </summary>
        Viewport CurrentViewport { get; }


        /// <summary>
        /// Store the given viewport.
        /// </summary>
        /// <param name="viewport">New viewport to handle.</param>
        void AddViewport(Viewport viewport);

        /// <summary>
        /// Activate the viewport and eventually move the user 
        /// to this location, while applying a rotation of the user,
        /// to size the provided up and and view direction.
        /// </summary>
        /// <param name="id">Name of the viewport to select.</param>
        void ActivateViewport(string id);

        /// <summary>
        /// Remove a viewport from the address book.
        /// </summary>
        /// <param name="id">Viewport to remove.</param>
        void RemoveViewport(string id);

        /// <summary>
        /// Clears the camera viewports
        /// </summary>
        void ClearViewports();
    }
}
