/*
 * Read-only connection settings: server port, number of connection attempts and connection
 * timeout.
 */
namespace CalmeTro.pConInterface.Plugin
{
  public interface ICompanionConfiguration
  {
    int ServerPort { get; }
    int ConnectionAttempts { get; }
    int ConnectionTimeout { get; }
  }
}
