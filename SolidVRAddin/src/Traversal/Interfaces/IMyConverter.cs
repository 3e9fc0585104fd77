/*
 * Declares one conversion from a packed integer color to a three-component vector.
 */
using CalmeTro.ViewR.Data.Geometry;

namespace Traversal.Interfaces
{
    public interface IMyConverter
    {
        Vector3 ConvertIntRgb(int colorVal);
    }
}
