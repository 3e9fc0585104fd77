namespace CalmeTro.NetworkServices.Executors
{
    /// <summary>
    /// Marks the viewer-side handlers of a network service (the *ServiceExecutor classes), which
    /// register their processes when they are built.
    /// </summary>
    public interface INetworkServiceExecutor
    {
    }
}
