/*
 * Holds a SolidWorks version string in a public static field that any code in the process can read
 * or set.
 */
namespace SolidVRAddin
{
    public static class GeneralAppProperties
    {
        public static string SldWorksVersion;
    }
}
