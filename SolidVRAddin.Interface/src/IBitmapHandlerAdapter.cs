/*
 * Declares a helper that turns a bitmap stored in an assembly's resources into a file and returns
 * a string for it, plus Dispose.
 */
using System.Reflection;

namespace SolidVRAddin.Interface
{
    public interface IBitmapHandlerAdapter
    {
        string CreateFileFromResourceBitmap(string path, Assembly assembly);

        void Dispose();
    }
}
