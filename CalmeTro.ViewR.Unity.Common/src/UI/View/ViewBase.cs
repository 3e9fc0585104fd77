using CalmeTro.ViewR.Common.UI.View;
using System;
using UnityEngine;

namespace CalmeTro.ViewR.Unity.Common.UI.View
{
    /// <summary>
    /// Base MonoBehaviour for views: it registers itself with the ViewLocator once it gets an
    /// identifier and unregisters when destroyed.
    /// </summary>
    public abstract class ViewBase : MonoBehaviour, IView
    {
        /// <summary>
        /// Identifier for ViewLocator and so on
        /// </summary>
        private string m_identifier;

        public abstract event Action<bool> IsVisibleChanged;
        public event ViewModelChangedEvent ViewModelChanged;

        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        public string Identifier
        {
            get { return m_identifier; }
            protected set
            {
                // The field is set before registering so the locator sees the new identifier. Each
                // assignment registers again.
                m_identifier = value;
                ViewLocator.Instance.RegisterView(this);
            }
        }

        /// <summary>
        /// The Viewmodel with which the View should interact
        /// </summary>
        protected IViewModel m_viewModel;
        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        public IViewModel ViewModel
        {
            get { return m_viewModel; }
            set
            {
                m_viewModel = value;
                ViewModelChanged?.Invoke(this);
            }
        }
        /// <summary>
        /// Unregisters even if Initalize was never called, so the identifier may still be null
        /// here.
        /// </summary>
        protected void OnDestroy()
        {
            ViewLocator.Instance.UnregisterView(this);
        }

        /// <summary>
        /// Initializes the UI element. Must be called before use 
        /// </summary>
        /// <param name="freeCategory">the name of the UI element</param>
        public void Initalize(string freeCategory)
        {
            Identifier = freeCategory;
        }
        /// <summary>
        /// Initializes the UI element. Must be called before use 
        /// </summary>
        /// <param name="category">the name of the UI element</param>
        public void Initalize(ViewCategory category)
        {
            Identifier = category.ToString();
        }
    }
}
