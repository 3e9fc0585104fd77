/*
 * Wraps a SolidWorksTools BitmapHandler behind IBitmapHandlerAdapter and passes resource-bitmap
 * file creation and disposal straight through to it; Dispose releases the wrapped handler.
 */
using System.Reflection;

namespace SolidVRAddin.Interface; 
public class BitmapHandlerAdapter : IBitmapHandlerAdapter
{
    private readonly SolidWorksTools.File.BitmapHandler m_BitmapHandler;

    public BitmapHandlerAdapter(SolidWorksTools.File.BitmapHandler bitmapHandler)
    {
        m_BitmapHandler = bitmapHandler;
    }

    public string CreateFileFromResourceBitmap(string path, Assembly assembly)
    {
        return m_BitmapHandler.CreateFileFromResourceBitmap(path, assembly);
    }

    public void Dispose()
    {
        m_BitmapHandler.Dispose();
    }
}
