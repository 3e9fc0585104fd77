/*
 * Declares a named body that has its own appearance and a tessellation.
 */
namespace SolidVRAddin.Interface
{
    public interface ISwBody : ISwAppearanceProvider
    {
        ISwTesselation SwTesselation { get; }

        string Name { get; }
    }
}
