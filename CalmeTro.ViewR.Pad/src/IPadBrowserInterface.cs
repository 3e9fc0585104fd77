/*
 * Contract for a pad browser that loads URLs and raises UrlLoaded.
 */
using System;

namespace CalmeTro.ViewR.Pad
{
    public interface IPadBrowserInterface
    {
        event EventHandler UrlLoaded;

        void LoadUrl(string url);
    }
}
