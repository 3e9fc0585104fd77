namespace CalmeTro.ViewR.Unity.CameraViewPoint
{
    using CalmeTro.ViewR.Common.UI.Attributes;
    using CalmeTro.ViewR.Unity.Common.User;
    using System;
    using UnityEngine;

    /// <summary>
    /// Provide a static point of contact for the single point to access the event handler which is
    /// called once the menue entry has been clicked.
    /// </summary>
    /// <seealso cref="CalmeTro.ViewR.Unity.CameraViewPoint.ICameraMenuEntryAnchor" />
    public class CameraMenuEntryAnchor : ICameraMenuEntryAnchor, IDisposable
    {
        #region Properties

        /// <inheritdoc cref="ICameraMenuEntryAnchor.NextCameraRequested"/>
        public event EventHandler<ViewRUser> NextCameraRequested;

        // cached internal version of the camera request event
        static event EventHandler<ViewRUser> NextCameraRequestedInternal;

        /// <summary>
        /// Can be used to hide the camera buttons via the UIEntry, 
        /// when no viewpoints are provided.
        /// </summary>
        public static bool ActivateNextCamera { get; private set; }

        #endregion

        #region Construction

        /// <summary>
        /// Register the cached event.
        /// </summary>
        public CameraMenuEntryAnchor()
        {
            // Every live instance subscribes to the shared static event, so one menu click reaches
            // all of them until each is disposed.
            CameraMenuEntryAnchor.NextCameraRequestedInternal += this.OnNextCameraRequestInternal;
        }

        #endregion

        /// <inheritdoc cref="ICameraMenuEntryAnchor.SetControllerUIEntryActive(bool)"/>
        public void SetControllerUIEntryActive(bool value)
        {
            // The flag is static, so the last caller wins across all instances; the menu entry
            // reads it by name through pVisible.
            CameraMenuEntryAnchor.ActivateNextCamera = value;
        }

        /// <inheritdoc cref="IDisposable.Dispose()"/>
        public void Dispose()
        {
            // Unsubscribing is required because the static event would otherwise keep this
            // instance alive and keep forwarding clicks to it.
            CameraMenuEntryAnchor.NextCameraRequestedInternal -= this.OnNextCameraRequestInternal;
            // Disposing any instance hides the menu entry for all of them, even if another handler
            // still holds viewpoints.
            CameraMenuEntryAnchor.ActivateNextCamera = false;
        }

        /// <summary>
        /// Invoke the event contained in the instance object.
        /// </summary>
        void OnNextCameraRequestInternal(object sender, ViewRUser user)
        {
            this.NextCameraRequested?.Invoke(sender, user);
        }

        /// <summary>
        /// Redirect the activation event via cached event, like other UIEntry calls, which can
        /// be added in derived classes. Therfore the acitvatione procedure is done lazy.
        /// </summary>
        /// <param name="sender"></param>
        [UIEntry("Controller/Default Mode/Navigation/Next Camera",
            "Next Camera",
            IconPath = "Sprites/UI/NextCamera",
            pVisible = "ActivateNextCamera"
            )]
        [UIEntry("Controller/Grab Mode/Navigation/Next Camera",
            "Next Camera",
            IconPath = "Sprites/UI/NextCamera",
            pVisible = "ActivateNextCamera"
            )]
        static void NextCamera(object sender)
        {
            // The entry is static and gets only the sender, so the user is found from the sender's
            // hierarchy; senders that are not MonoBehaviours are ignored.
            if(sender is MonoBehaviour monoBehaviour)
            {
                // This may be null if no ViewRUser is a parent, and null is then passed on to
                // subscribers unchanged.
                var viewRUser = monoBehaviour.GetComponentInParent<ViewRUser>();
                // With no live instance subscribed the click does nothing.
                CameraMenuEntryAnchor.NextCameraRequestedInternal?.Invoke(sender, viewRUser);
            }
        }
    }
}
