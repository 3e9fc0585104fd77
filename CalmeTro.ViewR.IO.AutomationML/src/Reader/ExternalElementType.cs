/*
 * Names the two external element kinds a reader distinguishes: mesh and spline.
 */
namespace CalmeTro.ViewR.IO.AutomationML.Reader
{
    public enum ExternalElementType
    {
        Mesh,
        Spline
    }
}
