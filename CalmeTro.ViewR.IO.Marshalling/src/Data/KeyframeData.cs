/*
 * Keyframe record received by value from native code; the sequential layout keeps Time, Value and
 * the int-sized Interpolation in that order, 12 bytes in all.
 */
using System.Runtime.InteropServices;
namespace CalmeTro.ViewR.IO.Marshalling.Data
{
    [StructLayout(LayoutKind.Sequential)]
    struct KeyframeData
    {
        public float Time;
        public float Value;
        public Interpolation Interpolation;
    }
}
