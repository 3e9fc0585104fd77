/*
 * Interpolation modes as the native keyframe data encodes them: Constant is 0, Linear 1 and Cubic
 * 2.
 */
namespace CalmeTro.ViewR.IO.Marshalling.Data
{
    enum Interpolation
    {
        Constant,
        Linear,
        Cubic
    }
}
