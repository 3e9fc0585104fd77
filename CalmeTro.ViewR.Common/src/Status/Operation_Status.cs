namespace CalmeTro.ViewR.Common.Status
{
    /// <summary>
    /// Status the native importers return as an int. The Autodesk wrapper names success eSuccess,
    /// the OpenCascade wrapper Done; both are 0, any other value is a failure.
    /// </summary>
    public enum Operation_Status
    {
        eSuccess = 0,
        Done = eSuccess,
        eFailure = 1,
        Failed = eFailure
    }
}
