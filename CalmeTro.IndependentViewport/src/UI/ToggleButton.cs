/*
 * Builds a uGUI button once, at construction, under the given parent, and switches its image
 * between an off and an on sprite each time it is clicked. RegisterClickedAction adds the caller's
 * action and then the sprite swap, so on each click the action runs before the image changes. It
 * is meant to be called once, since a second call adds the swap again and two swaps per click
 * leave the sprite unchanged. SetButtonVisibility only activates or deactivates the button's
 * GameObject and leaves the toggle state as it is.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;

namespace CalmeTro.IndependentViewport.UI
{
    public class ToggleButton : IToggleButton
    {
        internal readonly string m_ButtonName;
        internal readonly Transform m_Parent;
        internal readonly Vector2 m_AnchoredPosition;
        internal readonly Sprite m_SpriteOff;
        internal readonly Sprite m_SpriteOn;
        internal readonly Color m_ImageColor;
        /// <summary>
        /// Tracks which sprite is shown; it starts false with the off sprite and changes only
        /// through SwapImage.
        /// </summary>
        internal bool m_IsToggled;

        internal Button m_Button;
        internal Image m_Image;

        public ToggleButton(string buttonName, Transform parent, Vector2 anchoredPosition, Sprite spriteOff, Sprite spriteOn, Color imageColor)
        {
            m_ButtonName = buttonName;
            m_Parent = parent;
            m_AnchoredPosition = anchoredPosition;
            m_SpriteOn = spriteOn;
            m_SpriteOff = spriteOff;
            m_ImageColor = imageColor;

            GenerateUiButton();
        }
        
        public void RegisterClickedAction(UnityEngine.Events.UnityAction onClicked)
        {
            m_Button.onClick.AddListener(onClicked);
            m_Button.onClick.AddListener(SwapImage);
        }

        public void SetButtonVisibility(bool visible)
        {
            m_Button.gameObject.SetActive(visible);
        }

        void GenerateUiButton()
        {
            // The new object is parented under the given transform as soon as it is created.
            GameObject buttonGameObject = new GameObject(m_ButtonName)
            {
                transform = {parent = m_Parent.transform}
            };

            RectTransform buttonRectTransform = buttonGameObject.AddComponent<RectTransform>();
            // Both anchors sit at the parent's top-right corner, so the anchored position is an
            // offset from there: (-50, -50) places the button 50 units left of and below that
            // corner.
            buttonRectTransform.anchorMin = Vector2.one;
            buttonRectTransform.anchorMax = Vector2.one;
            buttonRectTransform.localScale = Vector3.one;
            buttonRectTransform.anchoredPosition = m_AnchoredPosition;

            m_Image = buttonGameObject.AddComponent<Image>();
            m_Image.color = m_ImageColor;
            m_Image.sprite = m_SpriteOff;
            m_IsToggled = false;

            m_Button = buttonGameObject.AddComponent<Button>();
            // Assigning the image lets the button's colour transitions tint the same Image that
            // shows the sprites.
            m_Button.image = m_Image;
        }

        internal void SwapImage()
        {
            m_IsToggled = !m_IsToggled;
            m_Image.sprite = m_IsToggled ? m_SpriteOn : m_SpriteOff;
        }
    }
}
