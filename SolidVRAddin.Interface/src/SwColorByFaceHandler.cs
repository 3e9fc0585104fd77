/*
 * Finds the material-property array used to color a face. It tries the face, then its feature,
 * then its body, then the model document, and keeps the first non-null array. The result is null
 * when all four give null.
 */
using SolidWorks.Interop.sldworks;

namespace SolidVRAddin.Interface;

public class SwColorByFaceHandler : ISwColorByFaceHandler
{
    /// <summary>
    /// Extract color from component by its sold face
    /// </summary>
    public double[] GetColor(IFace2 face,  IModelDoc2 modelDoc2)
    {
        double[] materialPropertyValues = (double[])face.MaterialPropertyValues;
        string message = "From Face";
        if (materialPropertyValues == null)
        {
            IFeature feature = (IFeature)face.GetFeature();
            materialPropertyValues = (double[])feature.GetMaterialPropertyValues();
            message = "From feature";
        }
        if (materialPropertyValues == null)
        {
            IBody2 body = (IBody2)face.GetBody();
            materialPropertyValues = (double[])body.MaterialPropertyValues2;
            message = "From body";
        }
        if (materialPropertyValues == null)
        {
            materialPropertyValues = (double[])modelDoc2.MaterialPropertyValues;
            message = "From document";
        }
        return materialPropertyValues;
    }
}
