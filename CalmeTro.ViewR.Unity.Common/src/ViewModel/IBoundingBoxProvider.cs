/*
 * Contract for anything that exposes a BoundingBox.
 */
using CalmeTro.ViewR.Data.Geometry;

namespace CalmeTro.ViewR.Unity.Common.ViewModel
{
    public interface IBoundingBoxProvider
    {
        BoundingBox BoundingBox { get; }
    }
}
