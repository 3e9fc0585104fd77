/*
 * Gives VR buttons a hover highlight. Pointer enter sets the attached Image to a fixed highlight
 * colour, and pointer exit restores the colour that Awake captured.
 */
using UnityEngine;
using UnityEngine.UI;
using CalmeTro.ViewR.Unity.VR.VREvents;

namespace CalmeTro.ViewR.Pad
{
    public class ButtonBase : MonoBehaviour, IVRPointerEnterHandler, IVRPointerExitHandler
    {
        Image m_Image;
        Color m_StartColor;

        /// <summary>
        /// Awake must run before any pointer event so the restore colour is the Image's own. With
        /// no Image on this GameObject, both handlers do nothing.
        /// </summary>
        public void Awake()
        {
            m_Image = GetComponent<Image>();
            if (m_Image != null)
                m_StartColor = m_Image.color;
        }

        public virtual void OnVRPointerEnter(VRPointerEventData e)
        {
            if (m_Image != null)
                m_Image.color = new Color(0.9647f, 0.7788f, 0.0078f);
        }

        public virtual void OnVRPointerExit(VRPointerEventData e)
        {
            if (m_Image != null)
                m_Image.color = m_StartColor;
        }
    }
}
