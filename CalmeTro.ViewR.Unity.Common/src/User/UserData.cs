/*
 * Every setter writes its field before raising DataChanged with nameof the property, so a handler
 * that reads the property sees the new value. No setter compares old and new values, so assigning
 * the same value again still raises the event.
 */
using System;
using CalmeTro.ViewR.Common.UI.Gizmo;
using CalmeTro.ViewR.Common.User;
using CalmeTro.ViewR.Data.Geometry;

namespace CalmeTro.ViewR.Unity.Common.User
{
    /// <summary>
    /// A user's settings, as read from the users config. Setting a value reports its name through
    /// DataChanged.
    /// </summary>
    public class UserData : IUserData
    {
        private string m_Username;
        private bool m_FreeTransformEnabled;
        /// <summary>
        /// Starts as an empty array rather than null, so code can loop over ConstrainedAxis before
        /// anything is assigned.
        /// </summary>
        private Axis[] m_ConstrainedAxis = new Axis[0];
        private GizmoData m_GizmoData;
        private CutplaneSettings m_CutplaneSettings;
        /// <summary>
        /// Defaults to the first enum member, HoverState, which Hover shares.
        /// </summary>
        private DefaultLocomotionState m_DefaultLocomotionState;

        public event Action<string> DataChanged;

        public string Username { get => m_Username; set { m_Username = value; DataChanged?.Invoke(nameof(Username)); } }
        public bool FreeTransformEnabled { get => m_FreeTransformEnabled; set { m_FreeTransformEnabled = value; DataChanged?.Invoke(nameof(FreeTransformEnabled)); } }
        /// <summary>
        /// The setter keeps the given array itself, so changing its elements later raises no
        /// DataChanged.
        /// </summary>
        public Axis[] ConstrainedAxis { get => m_ConstrainedAxis; set { m_ConstrainedAxis = value; DataChanged?.Invoke(nameof(ConstrainedAxis)); } }
        public GizmoData GizmoData { get => m_GizmoData; set { m_GizmoData = value; DataChanged?.Invoke(nameof(GizmoData)); } }
        public CutplaneSettings CutplaneSettings { get => m_CutplaneSettings; set { m_CutplaneSettings = value; DataChanged?.Invoke(nameof(CutplaneSettings)); } }
        public DefaultLocomotionState DefaultLocomotionState { get => m_DefaultLocomotionState; set { m_DefaultLocomotionState = value; DataChanged?.Invoke(nameof(DefaultLocomotionState)); } }
    }
}
