using System.ComponentModel;
using CalmeTro.ViewR.Common.UI.View;

namespace CalmeTro.ViewR.Unity.UI
{
    /// <summary>
    /// Base class for view elements in view
    /// </summary>
    public abstract class UIBaseUnity : DataBindingTargetUnity, IInputElement, INotifyPropertyChanged
    {
        private bool m_IsEnabled = true;

        /// <summary>
        /// Gets or sets a value indicating whether the element is enabled or not.
        /// </summary>
        public bool IsEnabled
        {
            get => m_IsEnabled;
            set
            {
                // Returning early skips UpdateVisualState when the value has not changed.
                if (m_IsEnabled == value) return;

                SetProperty(ref m_IsEnabled, value);
                // The visual state is refreshed after the notification, so listeners see the new
                // value before the element redraws.
                UpdateVisualState();
            }
        }

        private bool m_IsMouseOver;

        /// <summary>
        /// Gets a value indicating whether the mouse is over.
        /// </summary>
        public bool IsMouseOver
        {
            get => m_IsMouseOver;
            protected set
            {
                if (m_IsMouseOver == value) return;

                // Only the hover state changes here; subclasses react through UpdateVisualState.
                SetProperty(ref m_IsMouseOver, value);
                UpdateVisualState();
            }
        }

        /// <summary>
        /// Updates the visual state of the element
        /// </summary>
        protected abstract void UpdateVisualState();

        private void Start()
        {
            // Applies the initial enabled and hover state once Unity starts the component, because
            // no setter has run yet.
            UpdateVisualState();
        }
    }
}
