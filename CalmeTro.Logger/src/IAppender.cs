/*
 * Contract for a log sink that receives each formatted message with its level.
 */
namespace CalmeTro.Logger
{
    public interface IAppender
    {
        IAppender Log(string message, SmartLog.LoggingLevel level);
    }
}
