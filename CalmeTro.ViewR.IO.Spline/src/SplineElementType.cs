/*
 * Distinguishes spline elements from control-point elements, as SetUpColliderMeshRenderer uses it.
 */
namespace CalmeTro.ViewR.IO.Spline
{
    public enum SplineElementType
    {
        Spline,
        ControlPoint,
    }
}
