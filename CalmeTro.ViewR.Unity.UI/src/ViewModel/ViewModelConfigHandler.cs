/*
 * On start, loads ViewModelConfig from the "config" asset bundle and deactivates its own
 * GameObject when ExternalUIActive is false.
 */
using CalmeTro.ViewR.Unity.Common;
using UnityEngine;

namespace CalmeTro.ViewR.Unity.UI.ViewModel
{
    public class ViewModelConfigHandler : MonoBehaviour
    {
        void Start()
        {
            var assetBundle = AssetBundleProvider.GetAssetBundle("config");
            ViewModelConfig config = assetBundle.LoadAsset<ViewModelConfig>("ViewModelConfig");

            if (!config.ExternalUIActive)
                this.gameObject.SetActive(false);
        }
    }
}
