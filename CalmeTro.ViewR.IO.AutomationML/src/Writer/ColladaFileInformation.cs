/*
 * Plain holder that ties a COLLADA file name to a node id and the mesh and spline data for that
 * file.
 */
using CalmeTro.ViewR.Data.Geometry;
using CalmeTro.ViewR.Data.Spline;

namespace CalmeTro.ViewR.IO.AutomationML.Writer
{
    public class ColladaFileInformation : IColladaFileInformation
    {
        public string Filename { get; set; }
        public string NodeId { get; set; }
        public Mesh Mesh { get; set; }
        public SplineData SplineData { get; set; }
    }
}
