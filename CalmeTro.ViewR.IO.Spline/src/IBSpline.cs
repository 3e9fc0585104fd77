/*
 * Contract for a B-spline that holds knots, degree, dimension and control points, and is sampled
 * whole or at one parameter u.
 */
using CalmeTro.ViewR.Data.Geometry;
using CalmeTro.ViewR.Data.Spline;
namespace CalmeTro.ViewR.IO.Spline
{
    public interface IBSpline
    {
        float[] Knots { get; set; }
        int Degree { get; }
        int Dimension { get; }
        ControlPoint[] ControlPoints { get; set; }

        Vector3[] GetPoints();
        Vector3 Evaluate(float u);
    }
}
