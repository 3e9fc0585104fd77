/*
 * Exposes the layer window's width and height as settable values.
 */
namespace X3G_VR_Viewer.Layer
{
    public interface ILayerWindow
    {
        double Width { get; set; }
        double Height { get; set; }
    }
}
