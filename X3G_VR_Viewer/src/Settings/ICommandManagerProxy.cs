/*
 * Declares one call that asks for command availability to be requeried.
 */
namespace X3G_VR_Viewer.Settings
{
    public interface ICommandManagerProxy
    {
        void InvalidateRequerySuggested();
    }
}
