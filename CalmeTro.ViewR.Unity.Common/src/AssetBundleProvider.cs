using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace CalmeTro.ViewR.Unity.Common
{
    /// <summary>
    /// Loads the application's asset bundles (e.g. "config", "cidata") once from
    /// StreamingAssets/AssetBundles. Without a file of that name the bundle "&lt;name&gt;.default" is
    /// loaded.
    /// </summary>
    public static class AssetBundleProvider
    {
        private static readonly Dictionary<string, AssetBundle> s_Bundles = new Dictionary<string, AssetBundle>();

        public static AssetBundle GetAssetBundle(string name)
        {
            lock (s_Bundles)
            {
                if (s_Bundles.TryGetValue(name, out AssetBundle bundle) && bundle != null)
                    return bundle;

                string path = Path.Combine(Application.streamingAssetsPath, "AssetBundles", name);
                if (!File.Exists(path))
                    path += ".default";

                bundle = AssetBundle.LoadFromFile(path);
                s_Bundles[name] = bundle;
                return bundle;
            }
        }
    }
}
