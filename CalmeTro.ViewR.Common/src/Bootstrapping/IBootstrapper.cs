namespace CalmeTro.ViewR.Common.Bootstrapping
{
    /// <summary>
    /// Builds the application at start-up.
    /// </summary>
    public interface IBootstrapper
    {
    }
}
