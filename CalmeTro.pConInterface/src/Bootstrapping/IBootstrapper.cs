using Zenject;

namespace CalmeTro.pConInterface.Bootstrapping
{
    /// <summary>
    /// Holds the DI container built from the host services.
    /// </summary>
    public interface IBootstrapper
    {
        DiContainer DiContainer { get; }
    }
}
