/*
 * Carries a mesh, spline data, a filename and a node id as settable properties, used when writing
 * COLLADA output.
 */
using CalmeTro.ViewR.Data.Geometry;
using CalmeTro.ViewR.Data.Spline;

namespace CalmeTro.ViewR.IO.AutomationML.Writer
{
    public interface IColladaFileInformation
    {
        Mesh Mesh { get; set; }
        SplineData SplineData { get; set; }
        string Filename { get; set; }
        string NodeId { get; set; }
    }
}
