/*
 * Loads the CI data once into a static field that every provider subclass shares, then has each
 * subclass apply it during Awake.
 */
using CalmeTro.ViewR.Unity.Common;
using CalmeTro.ViewR.Unity.Common.UI;
using UnityEngine;

namespace CalmeTro.ViewR.Unity.UI.CI {
    public abstract class CIDataProviderBase : MonoBehaviour {
        protected static CIData m_LoadedData;

        public abstract void OnCIDataAvailable();
        
        /// <summary>
        /// <see cref="MonoBehaviour.Awake"/>
        /// </summary>
        public virtual void Awake() {
            // Only the first provider to wake loads the asset bundle, and later ones reuse the
            // static copy.
            if (m_LoadedData == null) {
                m_LoadedData = AssetBundleProvider.GetAssetBundle("cidata").LoadAsset<CIData>("CIData");
            }

            OnCIDataAvailable();
        }
    }
}
