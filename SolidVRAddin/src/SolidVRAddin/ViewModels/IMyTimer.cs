/*
 * Declares one wait call that takes a duration in milliseconds.
 */
using SolidWorks.Interop.sldworks;

namespace SolidVRAddin.ViewModels
{
    public interface IMyTimer
    {
        void wait(int miliseconds);
    }
}
