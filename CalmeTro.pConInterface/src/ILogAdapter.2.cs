/*
 * Writes arbitrary content to the host log.
 */
namespace CalmeTro.pConInterface
{
    public interface ILogAdapter
    {
        void WriteToLog(object content);
    }
}
