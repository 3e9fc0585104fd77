/*
 * Declares one handler method, HandleConnectedToSw, that takes no arguments and returns nothing.
 */
namespace SolidVRAddin
{
    public interface IConnectedToSwHandler
    {
        void HandleConnectedToSw();
    }
}
