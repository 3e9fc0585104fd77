/*
 * Declares one handler method, HandleDisconnectedFromSw, that takes no arguments and returns
 * nothing.
 */
namespace SolidVRAddin
{
    public interface IDisconnectedFromSwHandler
    {
        void HandleDisconnectedFromSw();
    }
}
