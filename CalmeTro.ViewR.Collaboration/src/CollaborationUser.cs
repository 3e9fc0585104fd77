/*
 * Describes a collaboration participant as an IUser with fixed settings: position at the origin,
 * identity rotation, a preset username, and preset gizmo and cutplane settings. UserData builds a
 * new object on every read, so changes made to a returned instance are not kept. The selector is
 * created lazily on first read from the injected input, unless one was assigned earlier. UserHead
 * accepts only GameObject values.
 */
using System.Diagnostics.CodeAnalysis;
using CalmeTro.BaseEngine.Interfaces;
using CalmeTro.ViewR.Common.Selection;
using CalmeTro.ViewR.Common.UI.Gizmo;
using CalmeTro.ViewR.Common.User;
using CalmeTro.ViewR.Data.Geometry;
using CalmeTro.ViewR.Unity.Common.Selection;
using CalmeTro.ViewR.Unity.Common.User;
using UnityEngine;
using Zenject;
using InputGesture = CalmeTro.BaseEngine.Interfaces.InputGesture;

namespace CalmeTro.ViewR.Collaboration
{
    [SuppressMessage("ReSharper", "ExpressionIsAlwaysNull")]
    public class CollaborationUser : IUser
    {
        private const string CollaboratorUsername = "Collaboration User";
        private ISelector m_Selector;
        private GameObject m_UserHead;
        
        /// <summary>
        /// GenerateUserData always returns a new object, so this branch is always taken and
        /// Username always resolves to CollaboratorUsername.
        /// </summary>
        public string Username => UserData != null ? UserData.Username : "";
        public ViewR.Data.Geometry.Vector3 Position => ViewR.Data.Geometry.Vector3.Zero;
        public ViewR.Data.Geometry.Quaternion Rotation => ViewR.Data.Geometry.Quaternion.Identity();
        public IUserData UserData => GenerateUserData();

        public ISelector Selector
        {
            // Because creation is lazy, m_Input must already be injected when Selector is first
            // read. Assigning null forces a new selector on the next read.
            get => m_Selector ?? (m_Selector = CreateSelector());
            set => m_Selector = value;
        }

        public object UserHead
        {
            get => m_UserHead;
            set
            {
                // Any other value, including null, is ignored and the previous head stays in
                // place.
                if (value is GameObject gameObject)
                    m_UserHead = gameObject;
            }
        }

        [Inject]
        private IInput m_Input;

        private ISelector CreateSelector()
        {
            // All four selector colors use the same RGB value, so highlighted, selected and active
            // states look identical for this user.
            SelectionData selectionData = new SelectionData
            {
                SelectorColors = new SelectorColors
                {
                    HighlightColor = new ViewR.Data.Geometry.Color(0.004f, 0.459f, 0.992f),
                    HighlightActiveColor = new ViewR.Data.Geometry.Color(0.004f, 0.459f, 0.992f),
                    SelectionColor = new ViewR.Data.Geometry.Color(0.004f, 0.459f, 0.992f),
                    SelectionActiveColor = new ViewR.Data.Geometry.Color(0.004f, 0.459f, 0.992f)
                }
            };

            return new Selector(selectionData, m_Input);
        }

        private static IUserData GenerateUserData()
        {
            UserData userData = new UserData
            {
                Username = CollaboratorUsername,
                ConstrainedAxis = new ViewR.Data.Geometry.Axis[0],
                GizmoData = CreateGizmoData(),
                FreeTransformEnabled = true,
                CutplaneSettings = new CutplaneSettings
                {
                    Direction = CutplaneDirection.OverTwoHands,
                    PositionOffset = new ViewR.Data.Geometry.Vector3(0f, 0f, 1f)
                },
                DefaultLocomotionState = DefaultLocomotionState.Touchpad
            };

            return userData;
        }

        private static GizmoData CreateGizmoData()
        {
            GizmoData gizmoData = new GizmoData
            {
                GizmoCameraLayer = 10,
                ScaleWithDistance = false,
                ToggleGizmoKey = (InputGesture.KeyCode) KeyCode.Space,
                DistanceToUser = 2,
                OffsetToRight = .5f,
                MaxValidRayLength = 20f
            };

            return gizmoData;
        }
    }
}
