/*
 * Lists spline types; BSpline, Bezier and Natural alias the first three.
 */
namespace CalmeTro.ViewR.Data.Spline
{
    public enum SplineType
    {
        CLAMPED,
        BEZIERS,
        OPENED,
        BSpline = CLAMPED,
        Bezier = BEZIERS,
        Natural = OPENED
    }
}
