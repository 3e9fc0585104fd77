/*
 * Declares the single appearance accessor that documents, components, bodies and tessellations all
 * extend.
 */
namespace SolidVRAddin.Interface
{
    public interface ISwAppearanceProvider
    {
        ISwAppearance SwAppearance { get; }
    }
}
