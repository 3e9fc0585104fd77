/*
 * Hands out process adapters through Make, keeping process creation away from its users.
 */
namespace X3G_VR_Viewer.Process
{
    public interface IProcessFactory
    {
        IProcessAdapter Make();
    }
}
