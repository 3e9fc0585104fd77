namespace CalmeTro.ViewR.Common.Modules
{
    /// <summary>
    /// A module's configuration.
    /// </summary>
    public interface IConfig
    {
    }
}
