// Stand-in for SolidWorks.Interop.swpublished: the add-in contract SolidWorks calls on load
// (ConnectToSW) and unload (DisconnectFromSW), as ViewR's add-in 082 implements it.
namespace SolidWorks.Interop.swpublished
{
    public interface ISwAddin
    {
        bool ConnectToSW(object ThisSW, int Cookie);

        bool DisconnectFromSW();
    }
}
