/*
 * Source of appearance materials; AppearanceLibrary fills its catalogue from the directory-based
 * implementation.
 */
using Material = CalmeTro.ViewR.Data.Geometry.Material;

namespace CalmeTro.ViewR.Unity.AppearanceLibrary
{
    public interface IAppearanceProvider
    {
        Material[] LoadAppearances();
    }
}
