namespace CalmeTro.ViewR.Common
{
    /// <summary>
    /// The kind of ViewR application a build is (read from the CoreData asset). DeviceDependentVR,
    /// the default, is the VR viewer that follows the connected device. The pCon application is the
    /// edit application (078's tests expect PconVR where the code asks for Edit).
    /// </summary>
    public enum ApplicationType
    {
        DeviceDependentVR,
        Editor,
        Server,
        PconVR,
        Current,
        Edit = PconVR
    }
}
