using UnityEngine;

namespace CalmeTro.ViewR.Unity.UI.Sidebar
{
    /// <summary>
    /// Holds sidebar entries under m_contentParent.
    /// </summary>
    public class SidebarContainer : MonoBehaviour
    {
        [SerializeField]
        private RectTransform m_contentParent;

        /// <summary>
        /// Add a gameObject to sidebar content. Accepts any gameObjects but will probably behave weirdly if not classes deriving from SidebarContent
        /// </summary>
        /// <param name="content">Gameobject that should be added to content</param>
        /// <returns>This object to chain several sidebar methods.</returns>
        public SidebarContainer AddContent(GameObject content)
        {
            content.transform.SetParent(m_contentParent);
            // Reparenting to a scaled canvas can change local scale, so it is reset to one.
            content.transform.localScale = Vector3.one;
            return this;
        }

        private SidebarContainer RemoveContent(GameObject content)
        {
            Destroy(content);
            return this;
        }

        private void Awake()
        {
        }
    }
}
