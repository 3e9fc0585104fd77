/*
 * Keeps the attached reflection probe's custom baked texture equal to the CubeMap in CoreData. It
 * is applied once at Start and again on each CubeMap change notification, and OnDestroy
 * unsubscribes.
 */
using CalmeTro.ViewR.Unity.Common;
using CalmeTro.SOFramework;
using UnityEngine;

namespace CalmeTro.ViewR.Unity.Scene.Landing
{
    [RequireComponent(typeof(ReflectionProbe))]
    public class ReflectionProbeOverwrite : MonoBehaviour
    {
        private CoreData m_coreData;

		void Start()
		{
			m_coreData = AssetBundleProvider.GetAssetBundle("config").LoadAsset<CoreData>("CoreData");
			m_coreData.DataChanged += CoreDataChanged;

			CoreDataChanged(nameof(CoreData.CubeMap));
		}

		private void CoreDataChanged(string obj)
		{
			// Other property names are ignored.
			if (obj == nameof(CoreData.CubeMap))
			{
				GetComponent<ReflectionProbe>().customBakedTexture = m_coreData.CubeMap;
			}
		}

		private void OnDestroy()
		{
			if (m_coreData != null)
			{
				m_coreData.DataChanged -= CoreDataChanged;
			}
		}
	}
}
