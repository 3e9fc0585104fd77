/*
 * Names the binding IDs used for collaboration objects, as an enum whose base members carry the
 * values 0 to 14 and whose later members are aliases for them.
 */
namespace CalmeTro.ViewR.Collaboration
{
    public enum CollaborationInstallerID
    {
        /// <summary>
        /// Each base value must stay unique; giving a new base member an existing number would make
        /// it an alias too, indistinguishable from the other name at run time.
        /// </summary>
        ControllerCamera = 0,
        ControllerLeftInterface = 1,
        ControllerRightInterface = 2,
        CollaborationGameObject = 3,
        CollaborationUser = 4,
        Cutplane = 5,
        DefaultUser = 6,
        IndependantCamera = 7,
        TcpReceiverClient = 8,
        TcpReceiverServer = 9,
        UserFeetControl = 10,
        ViewportInterface = 11,
        ViewportPrefab = 12,
        VrPointerLeft = 13,
        VrPointerRight = 14,

        // Names 030 and 031 use for the same ids; Zenject compares ids with Equals, so a binding
        // made under one name is found under the other.
        LocalControllerCamera = ControllerCamera,
        /// <summary>
        /// Alias and base share a value, so Enum.ToString may return either name, and a switch
        /// cannot list both as separate cases.
        /// </summary>
        HmdCamera = ControllerCamera,
        LocalControllerInterfaceLeft = ControllerLeftInterface,
        LocalControllerInterfaceRight = ControllerRightInterface,
        AVATARCONTAINER = CollaborationGameObject,
        UserAvatar = CollaborationGameObject,
        LocalCutPlane = Cutplane,
        CutplaneRoot = Cutplane,
        LocalUser = DefaultUser,
        User = DefaultUser,
        IndependentCamera = IndependantCamera,
        LookAtViewport = IndependantCamera,
        TCP_RECEIVERCLIENT = TcpReceiverClient,
        TCP_RECEIVERSERVER = TcpReceiverServer,
        LocalAvatarFeetControl = UserFeetControl,
        UserFeet = UserFeetControl,
        LocalViewportInterface = ViewportInterface,
        ViewportMenu = ViewportPrefab,
        InstantiatedVrPointerLeft = VrPointerLeft,
        InstantiatedVrPointerRight = VrPointerRight,
        VRPointerLeft = VrPointerLeft,
        VRPointerRight = VrPointerRight
    }
}
