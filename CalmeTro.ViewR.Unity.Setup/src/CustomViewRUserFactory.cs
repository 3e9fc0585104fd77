/*
 * Creates the Zenject factory's ViewRUser instances. Create maps each UserTypes value to its entry
 * in the users config and to the head and parent objects injected by string id. CreateUser then
 * adds the ViewRUser component under the parent, fills it in, initializes it and instantiates its
 * gizmo. The users config is loaded once, in the constructor, and shared by every Create call.
 */
using System;
using CalmeTro.BaseEngine.Interfaces;
using CalmeTro.ViewR.Common.Selection;
using CalmeTro.ViewR.Unity.Common;
using CalmeTro.ViewR.Unity.Common.Selection;
using CalmeTro.ViewR.Unity.Common.User;
using CalmeTro.ViewR.Unity.UI.Gizmo.Buttons;
using UnityEngine;
using Zenject;

namespace CalmeTro.ViewR.Unity.Setup
{
    /// <summary>
    /// Builds a ViewRUser for a display type from that type's config entry, head and parent
    /// objects, with the user's gizmo.
    /// </summary>
    public class CustomViewRUserFactory : IFactory<UserTypes, ViewRUser>
    {
        /// <summary>
        /// Heads and parents are injected as object under string ids and are cast to GameObject
        /// only inside Create. A bound instance that is not a GameObject therefore fails at
        /// creation time, not at injection time.
        /// </summary>
        [Inject(Id = "ViewPortUserHead")]
        object ViewPortUserHead;

        [Inject(Id = "PowerwallUserHead")]
        object PowerwallUserHead;

        [Inject(Id = "HMDUserHead")]
        object HMDUserHead;

        [Inject(Id = "ViewPortUserParent")]
        internal object ViewPortUserParent;

        [Inject(Id = "PowerwallUserParent")]
        internal object PowerwallUserParent;

        [Inject(Id = "HMDUserParent")]
        internal object HMDUserParent;

        [Inject]
        IGizmoPrefabInstantiator m_GizmoPrefabInstantiator;

        readonly IInstantiator m_Instantiator;
        readonly UsersDataConfigFile m_UsersConfig;
        readonly ISelectionData m_SelectionData;
        readonly IInput m_Input;

        public CustomViewRUserFactory(IInstantiator instantiator, ISelectionData selectionData, IUsersConfigProvider usersConfigProvider, IInput input)
        {
            m_Instantiator = instantiator;
            m_SelectionData = selectionData;
            m_Input = input;
            // Config is read once here, so edits to the users file after construction are not seen
            // by later Create calls.
            m_UsersConfig = usersConfigProvider.LoadUserData();
        }

        public ViewRUser Create(UserTypes userType)
        {
            switch (userType)
            {
                case UserTypes.Virtual:
                    return CreateUser(userType, m_UsersConfig.HMDUser, (GameObject)HMDUserHead, (GameObject)HMDUserParent);
                case UserTypes.Local:
                    return CreateUser(userType, m_UsersConfig.ViewPortUser, (GameObject)ViewPortUserHead, (GameObject)ViewPortUserParent);
                case UserTypes.Powerwall:
                    return CreateUser(userType, m_UsersConfig.PowerwallUser, (GameObject)PowerwallUserHead, (GameObject)PowerwallUserParent);
                default:
                    // Any UserTypes value without a case above ends up here, so each new enum
                    // member needs its own case.
                    throw new ArgumentOutOfRangeException(nameof(userType), userType, null);
            }                       
        }

        ViewRUser CreateUser(UserTypes userType, UserData userData, GameObject userHead, GameObject userParent)
        {
            // The component is added to the parent object through the instantiator, so its own
            // injected members are filled in.
            var user = m_Instantiator.InstantiateComponent<ViewRUser>(userParent);
            user.UserData = userData;
            user.name = userData.Username;
            user.Selector = CreateSelector(userType);            
            user.UserHead = userHead;
            user.DefaultState = userData.DefaultLocomotionState;
            user.CutplaneSettings = userData.CutplaneSettings;

            // Initialize runs after every property above is assigned, so it can rely on the data,
            // selector, head and locomotion settings.
            user.Initialize();
            // The gizmo is instantiated after Initialize, with the fully set-up user.
            m_GizmoPrefabInstantiator.Instantiate(user);

            return user;
        }

        Selector CreateSelector(UserTypes userType)
        {
            // Only the Local (viewport) user gets multi-select; Virtual and Powerwall users select
            // one item at a time.
            bool multiSelectEnabled = userType == UserTypes.Local;
            var selector = new Selector(m_SelectionData, m_Input)
            {
                MultiSelectEnabled = multiSelectEnabled
            };
            return selector;
        }
    }
}
