/*
 * Holds one set of appearance values, either unpacked from a SolidWorks material-property array or
 * set to fixed values when a render material is given. IsValid tells callers whether any values
 * were set.
 */
using SolidWorks.Interop.sldworks;

namespace SolidVRAddin.Interface;

public class SwAppearance:ISwAppearance
{
    public bool IsValid { get; private set; }
    public float R { get; private set; }

    public float G { get; private set; }

    public float B { get; private set; }

    public float Ambient { get; private set; }

    public float Diffuse { get; private set; }

    public float Specular { get; private set; }

    public float Shininess { get; private set; }

    public float Transparency { get; private set; }

    public float Emission { get; private set; }

    public SwAppearance(double[] values)
    {
        // A null array or a negative first element gives an invalid appearance with every property
        // left at 0. Otherwise at least nine elements are read in order.
        IsValid = values != null && !(values[0] < 0);
        if (!IsValid)
            return;

        R = (float) values[0];
        G = (float) values[1];
        B = (float) values[2];
        Ambient = (float)values[3];
        Diffuse = (float)values[4];
        Specular = (float)values[5];
        Shininess = (float)values[6];
        Transparency = (float)values[7];
        Emission = (float)values[8];

    }

    public SwAppearance(IRenderMaterial renderMaterial)
    {
        IsValid = renderMaterial != null;

        if (!IsValid)
            return;
        
        R = 255;
        G = 0;
        B = 0;
        Transparency = 0;
        Specular = 0;

    }

}
