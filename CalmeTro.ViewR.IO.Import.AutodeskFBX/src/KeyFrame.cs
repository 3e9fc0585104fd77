/*
 * Holds a single animation key read from native code: its time, value and interpolation mode.
 */
namespace CalmeTro.ViewR.IO.Import.AutodeskFBX
{
    public enum Interpolation
    {
        Constant, Linear, Cubic
    }

    public class KeyFrame
    {
        public float time;
        public float value;
        public Interpolation interpolation;
    }
}
