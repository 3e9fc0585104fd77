/*
 * Declares a lookup that returns a face's colour as a double array, given the face and its owning
 * document.
 */
using SolidWorks.Interop.sldworks;

namespace SolidVRAddin.Interface
{
    public interface ISwColorByFaceHandler
    {
        double[] GetColor(IFace2 face, IModelDoc2 modelDoc2);
    }
}
