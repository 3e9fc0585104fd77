/*
 * Contract for setting a status message and querying named feature flags.
 */
namespace CalmeTro.pConInterface
{
  public interface IAppManagerAdapter
  {
    void SetStatusMessage(string message);

    bool IsFeatureEnabled(string feature);
  }
}
