/*
 * Stacks a header, body and footer panel and keeps the body stretched between whichever of the
 * other two are shown. Each enabled-flag setter stores its value and reapplies the layout through
 * Recalculate. At Start, the CoreData asset from the config bundle decides the mode. Without UI,
 * the listed objects are deactivated; otherwise the flags are seeded from the panels' current
 * active state before the first layout.
 */
using CalmeTro.ViewR.Unity.Common;
using UnityEngine;
using UnityEngine.UI;

namespace CalmeTro.ViewR.Unity.Scene.Landing
{
	public class CanvasController : MonoBehaviour
	{
		[SerializeField]
		RectTransform m_header;
		[SerializeField]
		RectTransform m_body;
		[SerializeField]
		RectTransform m_footer;

		bool m_headerEnabled = true;
		public bool HeaderEnabled
		{
			get
			{
				return m_headerEnabled;
			}
			set
			{
				m_headerEnabled = value;
				Recalculate();
			}
		}

		bool m_bodyEnabled = true;
		public bool BodyEnabled
		{
			get
			{
				return m_bodyEnabled;
			}
			set
			{
				m_bodyEnabled = value;
				Recalculate();
			}
		}

		bool m_footerEnabled = true;
		public bool FooterEnabled
		{
			get
			{
				return m_footerEnabled;
			}
			set
			{
				m_footerEnabled = value;
				Recalculate();
			}
		}

        [SerializeField]
        private GameObject[] m_objectsToHideWhenNoUI;

		void Start()
		{
            var coreData = AssetBundleProvider.GetAssetBundle("config").LoadAsset<CoreData>("CoreData");

            if (!coreData.HasUI)
            {
                foreach (var go in m_objectsToHideWhenNoUI)
                {
                    go.SetActive(false);
                }
            }
            else
            {
                m_headerEnabled = m_header.gameObject.activeSelf;
                m_bodyEnabled = m_body.gameObject.activeSelf;
                m_footerEnabled = m_footer.gameObject.activeSelf;

                Recalculate();
            }
		}

		private void Recalculate()
		{
			m_header.gameObject.SetActive(m_headerEnabled);
			m_body.gameObject.SetActive(m_bodyEnabled);
			m_footer.gameObject.SetActive(m_footerEnabled);

			if (m_bodyEnabled)
			{
				// The body's top edge sits below the header and its bottom edge above the footer.
				// With a header 50 high and a footer 30 high, offsetMax.y becomes -50 and
				// offsetMin.y becomes 30; a hidden panel gives 0.
				m_body.offsetMax = new Vector2(m_body.offsetMax.x, m_headerEnabled ? -m_header.rect.height : 0);
				m_body.offsetMin = new Vector2(m_body.offsetMin.x, m_footerEnabled ? m_footer.rect.height : 0);
			}
		}
	}
}
