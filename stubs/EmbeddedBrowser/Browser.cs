// Stands in for the embedded web browser of the player's pad prefabs (outside code: a browser that
// draws pages onto the pad), as 052's IPadBrowserInterface sees it. LoadUrl takes the URL; on the
// next frame, as a browser loads asynchronously, a file:// page (or a local file path) is read from
// disk and UrlLoaded is raised; a localGame:// page is read likewise from the BrowserAssets folder
// beside the program (localGame://pad/MetaInfo.html: BrowserAssets/pad/MetaInfo.html). Pages it
// can't read (a missing file, http) never load. Nothing is drawn.
using System;
using System.IO;
using CalmeTro.ViewR.Pad;
using UnityEngine;

namespace EmbeddedBrowser
{
    public class Browser : MonoBehaviour, IPadBrowserInterface
    {
        bool m_Loading;

        public event EventHandler UrlLoaded;

        /// <summary>The URL last asked for.</summary>
        public string Url { get; private set; }

        /// <summary>The loaded page's text; null until it has loaded.</summary>
        public string Page { get; private set; }

        public void LoadUrl(string url)
        {
            Url = url;
            Page = null;
            m_Loading = true;
        }

        void Update()
        {
            if (!m_Loading) return;
            m_Loading = false;
            var path = Url.StartsWith("file:", StringComparison.OrdinalIgnoreCase) ? new Uri(Url).LocalPath
                : Url.StartsWith("localGame://", StringComparison.OrdinalIgnoreCase) ? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BrowserAssets", Url.Substring("localGame://".Length)) : Url;
            if (!Path.IsPathRooted(path) || !File.Exists(path)) return;
            Page = File.ReadAllText(path);
            UrlLoaded?.Invoke(this, EventArgs.Empty);
        }
    }
}
