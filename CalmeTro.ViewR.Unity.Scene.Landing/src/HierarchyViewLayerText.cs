/*
 * Forwards pointer events on a row's label to its HierarchyViewLayer: entering sets hover, exiting
 * clears it, and clicking selects the node.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace CalmeTro.ViewR.Unity.Scene.Landing
{
    public class HierarchyViewLayerText : MonoBehaviour, IPointerEnterHandler, IPointerExitHandler, IPointerClickHandler
    {
        [SerializeField]
        private Text m_text;

		private HierarchyViewLayer m_ParentLayer;

		public String Text
        {
            get
            {
                return m_text.text;
            }
            set
            {
                m_text.text = value;
            }
        }

        public void Initialize(HierarchyViewLayer pLayer)
        {
            m_ParentLayer = pLayer;
        }

        /// <summary>
        /// Hovering gives this row its start user before flagging it, so the hover colour comes
        /// from that user's selector.
        /// </summary>
        public void OnPointerEnter(PointerEventData eventData)
        {
            /*Don't recursively call parent*/
            m_ParentLayer.SetCurrentUser(false);
            m_ParentLayer.IsPointerOver = true;
		}
        public void OnPointerExit(PointerEventData eventData)
        {
            m_ParentLayer.IsPointerOver = false;
        }

        public void OnPointerClick(PointerEventData eventData)
        {
            // A click claims the user for the whole ancestor chain before selecting; a right click
            // also raises RightClicked on the hierarchy view.
            m_ParentLayer.SetCurrentUser(true);
            m_ParentLayer.Select();
            if (eventData.pointerId == PointerEventData.kMouseRightId)
            {
                m_ParentLayer.HierarchyView?.OnRightClicked();
            }
        }
    }
}
