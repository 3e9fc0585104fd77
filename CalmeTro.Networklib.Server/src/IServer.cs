namespace CalmeTro.Networklib
{
    /// <summary>
    /// Server side of a network component; it adds nothing to INetworkComponent.
    /// </summary>
    public interface IServer : INetworkComponent
    {
    }
}
