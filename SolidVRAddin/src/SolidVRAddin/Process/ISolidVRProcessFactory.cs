/*
 * Declares a factory with one method, Make, that returns a process adapter.
 */
namespace SolidVRAddin.Process
{
    public interface ISolidVRProcessFactory
    {
        ISolidVRProcessAdapter Make();
    }
}
