/*
 * Names the three frames the conversion helpers translate between; Local is the parent's frame.
 */
namespace CalmeTro.ViewR.Transformation
{
    public enum Space
    {
        World,
        Local,
        Object
    }
}
