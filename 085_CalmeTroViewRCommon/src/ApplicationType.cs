namespace CalmeTro.ViewR.Common
{
    /// <summary>
    /// The kind of ViewR application a build is (read from the CoreData asset). DeviceDependentVR,
    /// the default, is the VR viewer that follows the connected device.
    /// </summary>
    public enum ApplicationType
    {
        DeviceDependentVR,
        Editor,
        Server,
        Edit,
        PconVR,
        Current
    }
}
