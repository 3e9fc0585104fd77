/*
 * Contract for writing the content of any object to the plugin log.
 */
namespace CalmeTro.pConInterface
{
  public interface ILogAdapter
  {
    void WriteToLog(object content);
  }
}
