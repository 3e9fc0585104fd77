/*
 * Builds content for a window adapter and reports the outcome as a bool.
 */
using CalmeTro.pConInterface;

namespace X3G_VR_Viewer
{
    public interface IWindowContentFactory
    {
        bool Make(IWindowAdapter windowAdapter);
    }
}
