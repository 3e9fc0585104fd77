using System;
using UnityEngine.EventSystems;

namespace CalmeTro.ViewR.Unity.UI 
{
    /// <summary>
    /// Base class for view elements with event handling
    /// </summary>
    public abstract class UIElementUnity : UIBaseUnity, IPointerEnterHandler, IPointerExitHandler
    {
        /// <summary>
        /// Occurs when the mouse pointer enters this UIElement
        /// </summary>
        public event EventHandler<PointerEventData> PointerEnter;

        /// <summary>
        /// Occurs when the mouse pointer exits this UIElement
        /// </summary>
        public event EventHandler<PointerEventData> PointerExit;

        /// <summary>
        /// Gets called by the event system when the pointer enters the element
        /// </summary>
        public virtual void OnPointerEnter(PointerEventData eventData)
        {
            // The hover state is set before the event is raised, so handlers already see
            // IsMouseOver as true.
            IsMouseOver = true;
            PointerEnter?.Invoke(this, eventData);
        }

        /// <summary>
        /// Gets called by the event system when the pointer exits the element
        /// </summary>
        public virtual void OnPointerExit(PointerEventData eventData)
        {
            // Cleared before PointerExit is raised, for the same reason as on enter.
            IsMouseOver = false;
            PointerExit?.Invoke(this, eventData);
        }
    }
}
