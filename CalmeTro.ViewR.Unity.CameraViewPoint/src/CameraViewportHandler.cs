namespace CalmeTro.ViewR.Unity.CameraViewPoint
{
    using CalmeTro.ViewR.Common.Devices;
    using CalmeTro.ViewR.Data;
    using CalmeTro.ViewR.Unity.Common;
    using CalmeTro.ViewR.Unity.Common.User;
    using CalmeTro.ViewR.Unity.Utils;
    using System.Collections.Generic;
    using System.Linq;
    using UnityEngine;

    /// <summary>
    /// Store and manage access to viewports provided over runtime.
    /// </summary>
    /// <seealso cref="CalmeTro.ViewR.Unity.CameraViewPoint.ICameraViewportHandler" />
    public class CameraViewportHandler : ICameraViewportHandler
    {
        #region Properties

        /// <summary>
        /// Static Access to the provided <see cref="Viewport"/>.
        /// </summary>
        public Viewport[] Viewports => this.m_Viewports.ToArray();

        /// <summary>
        /// Current (last) Viewport to which the camera has been moved.
        /// </summary>
        public Viewport CurrentViewport { get; private set; }

        readonly List<IController> m_Controllers;

        readonly ViewRUsers m_ViewRUsers;

        readonly ICameraMenuEntryAnchor m_MenuEntryAnchor;

        readonly List<Viewport> m_Viewports;

        readonly COSConverter m_CosConverter;

        #endregion

        #region Construction

        /// <summary>
        /// Default constructor.
        /// </summary>
        /// <param name="controllers"></param>
        /// <param name="viewRUsers"></param>
        /// <param name="menuEntryAnchor"></param>
        public CameraViewportHandler(List<IController> controllers,
			ViewRUsers viewRUsers,
            ICameraMenuEntryAnchor menuEntryAnchor)
        {
            this.m_Controllers = controllers;
            this.m_ViewRUsers = viewRUsers;
            this.m_MenuEntryAnchor = menuEntryAnchor;

            foreach (var controller in controllers)
            {
                // Each menu button press refreshes the visibility flag, so it matches the current
                // viewpoint count whenever the menu is opened.
                controller.AddListener<bool>(ControllerInputIdentifier.Menu, this.MenuButtonClick);
            }
            menuEntryAnchor.NextCameraRequested += this.CameraViewPointActivator_NextCameraRequested;

            this.m_Viewports = new List<Viewport>();
            this.m_CosConverter = new COSConverter();
        }

        #endregion

        #region Methods

        /// <inheritdoc cref="ICameraViewportHandler.AddViewport(Viewport)"/>
        public void AddViewport(Viewport viewport)
        {
            this.m_Viewports.Add(viewport);
            this.SetUiEntryState();
        }

        /// <inheritdoc cref="ICameraViewportHandler.ActivateViewport(string)"/>
        public void ActivateViewport(string id)
        {
            // Only the first match is used when identifiers repeat; an unknown id does nothing.
            var viewport = this.m_Viewports.FirstOrDefault(x => x.Identifier == id);
            if (viewport != null)
                this.MoveToCamera(
                    viewport,
                    new[]
                    {
                        this.m_ViewRUsers.HmdUser,
                        this.m_ViewRUsers.PowerwallUser
                    }
                    );
        }

        /// <inheritdoc cref="ICameraViewportHandler.RemoveViewport(string)"/>
        public void RemoveViewport(string id)
        {
            // This removes every viewpoint with the id, but CurrentViewport is left as is, so
            // next-camera may then look up an entry that is gone.
            this.m_Viewports.RemoveAll(x => x.Identifier == id);
            this.SetUiEntryState();
        }

        /// <inheritdoc cref="ICameraViewportHandler.ClearViewports()"/>
        public void ClearViewports()
        {
            this.m_Viewports.Clear();
            // Resetting this makes the next-camera step start again at index 0.
            this.CurrentViewport = null;
            this.SetUiEntryState();
        }

        /// <summary>
        /// Move the camera the the given viewpoint, while taking the current position 
        /// of the user into account. The camera is set in a way to respect the offset 
        /// of the original camera position.
        /// </summary>
        /// <param name="viewport">Desired final position of the given user camera.</param>
        /// <param name="user">User/Camera, which is about to move to the given position.</param>
        void MoveToCamera(Viewport viewport, ViewRUser[] user)
        {
            // Each user is moved on their own, so the HMD and powerwall users each keep their own
            // head offset.
            user.ToList().ForEach(x => this.CalculateCameraTransform(viewport, x));

            this.CurrentViewport = viewport;
        }

        /// <summary>
        /// Calculate the target position of the given user.
        /// </summary>
        /// <param name="viewport"></param>
        /// <param name="user"></param>
        void CalculateCameraTransform(Viewport viewport,
            ViewRUser user)
        {
            // Viewpoint data is converted into Unity's left-handed space, and only the heading is
            // kept by flattening onto the horizontal plane. Looking straight up or down gives a
            // zero vector here.
            var dir = Vector3.ProjectOnPlane(this.m_CosConverter.TransformPointToLHS(viewport.Center - viewport.Eye), Vector3.up).normalized;
            var userCamera = user.GetComponentInChildren<Camera>();
            var userCamDir = Vector3.ProjectOnPlane(userCamera.transform.forward, Vector3.up).normalized;
            // Yaw only: for example, if the camera faces +Z and the target faces +X, this is +90
            // degrees about up, so the user stays upright.
            var rot = Quaternion.Euler(0,
                Vector3.SignedAngle(userCamDir,
                dir,
                Vector3.up),
                0);

            // Rotate first, then read the offset, so the offset already reflects the new heading.
            user.transform.rotation *= rot;
            var diffToCam = user.transform.position - userCamera.transform.position;
            // The rig is placed so that the camera, not the rig origin, ends up at the eye. For
            // example, with the rig at (0,0,0) and the camera at (1,0,0), the rig goes to eye
            // minus (1,0,0).
            user.transform.position = this.m_CosConverter.TransformPointToLHS(viewport.Eye) +
                diffToCam;
        }

        /// <summary>
        /// Activate UI element state based on currently handled viewports.
        /// </summary>
        void SetUiEntryState()
        {
            this.m_MenuEntryAnchor.SetControllerUIEntryActive(this.m_Viewports.Count > 0);
        }

        /// <summary>
        /// Callback of the "camera selector", which can be requested via 
        /// controller and/or Unity application. Allows to select the next viewpoint 
        /// from currently handled ones.
        /// </summary>
        /// <param name="sender"></param>
        void CameraViewPointActivator_NextCameraRequested(object sender, ViewRUser user)
        {
            if (this.m_Viewports.Count == 0)
                return;

            int nextCameraIndex = 0;
            if (this.CurrentViewport != null)
            {
                // A current viewpoint that has been removed gives -1 here, which selects index 0.
                var currentCameraIndex = this.m_Viewports.IndexOf(this.CurrentViewport);

                // From the last viewpoint the index wraps back to 0.
                if (currentCameraIndex < this.m_Viewports.Count - 1)
                    nextCameraIndex = currentCameraIndex + 1;
            }
            // Only the user who asked is moved, unlike ActivateViewport, which moves both users.
            this.MoveToCamera(this.m_Viewports[nextCameraIndex],new[] { user });
        }

        /// <summary>
        /// On menu button click. Used to update the UI elements, 
        /// when the feature has been activated via handled controller.
        /// </summary>
        /// <param name="obj"></param>
		void MenuButtonClick(bool obj)
		{
            this.m_MenuEntryAnchor.SetControllerUIEntryActive(this.m_Viewports.Count > 0);
        }

        #endregion
    }
}
