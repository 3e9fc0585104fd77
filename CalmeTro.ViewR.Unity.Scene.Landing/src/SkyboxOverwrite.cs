/*
 * Sets the global skybox from CoreData's SkyBox at Start and again whenever CoreData reports a
 * SkyBox change.
 */
using CalmeTro.ViewR.Unity.Common;
using CalmeTro.SOFramework;
using UnityEngine;
using UnityEngine.Rendering;

namespace CalmeTro.ViewR.Unity.Scene.Landing
{
    public class SkyboxOverwrite : MonoBehaviour
    {
		private CoreData m_coreData;

		void Start()
		{
			m_coreData = AssetBundleProvider.GetAssetBundle("config").LoadAsset<CoreData>("CoreData");
			m_coreData.DataChanged += CoreDataChanged;

			CoreDataChanged(nameof(CoreData.SkyBox));
        }

		private void CoreDataChanged(string obj)
		{
			// Other changes are ignored; this replaces the skybox for the whole scene.
			if (obj == nameof(CoreData.SkyBox)) {
				RenderSettings.skybox = m_coreData.SkyBox;
			}
		}
	}
}
