/*
 * Marks a node with the asset bundle path it was read from, and is not saveable.
 */
using CalmeTro.ViewR.Data.Component;

namespace CalmeTro.ViewR.IO.ExistingModels {
    public class AssetBundleComponent : IComponent, INotSaveable {
        public string AssetBundlePath { get; }

        public AssetBundleComponent(string assetBundlePath) {
            AssetBundlePath = assetBundlePath;
        }
    }
}
