namespace CalmeTro.ViewR.Collaboration
{
    /// <summary>
    /// The explicit values keep the numbering fixed even if members are reordered.
    /// </summary>
    public enum CollaborationInstallerID
    {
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
        VrPointerRight = 14
    }
}
