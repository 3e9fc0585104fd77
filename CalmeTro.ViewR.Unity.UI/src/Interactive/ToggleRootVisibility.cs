/*
 * Adds a world-root visibility toggle to the sidebar and to both immersive controller menus. Start
 * registers the sidebar strings at once, then registers the controller menu icons, labels and
 * command immediately when both menus have a view model and a model; otherwise it subscribes to
 * the missing side's change event and lets TryRegisterUIElements register once everything is
 * present. The command flips this object's mesh renderer and keeps its collider in step.
 */
using CalmeTro.ViewR.Common.UI.Command;
using CalmeTro.ViewR.Common.UI.Model;
using CalmeTro.ViewR.Common.UI.View;
using System;
using UnityEngine;

namespace CalmeTro.ViewR.Unity.UI.Interactive
{
    public class ToggleRootVisibility : MonoBehaviour
    {
        [SerializeField]
        private Sprite m_quickSettingsIcon;
        [SerializeField]
        private Sprite m_ToggleRootVisible;
        // Private References

        private IView m_SidebarView;
        private IView m_LeftControllerView;
        private IView m_RightControllerView;
        /// <summary>
        /// Guards the event-driven path so registration happens at most once, even when several
        /// change events fire.
        /// </summary>
        private bool m_UIElementsRegistered;


        private void Start()
        {
            // ---------------------------------------------------------
            // Register Sidebar Category and Elements
            // ---------------------------------------------------------
            m_SidebarView = ViewLocator.Instance.FindView(ViewCategory.Sidebar2);
            // Sidebar registration expects the Sidebar2 view to have its view model and model
            // already; only the controller menus are waited for.
            m_SidebarView.ViewModel.Model.RegisterModelData(new ModelDataBase<string>("Category.QuickSettings") { GenericValue = "Quick Settings" });
            m_SidebarView.ViewModel.Model.RegisterModelData(new ModelDataBase<string>("Button.QuickSettings.ToggleRootVisible") { GenericValue = "World Root ON/OFF" });

            // ---------------------------------------------------------
            // Register Immersive Menu Elements - Async
            // ---------------------------------------------------------
            m_LeftControllerView = ViewLocator.Instance.FindView(ViewCategory.ImmersiveMenuLeft);
            m_RightControllerView = ViewLocator.Instance.FindView(ViewCategory.ImmersiveMenuRight);

            // Checked in two stages: a missing view model means its model cannot be checked yet,
            // so only ViewModelChanged is subscribed for that side.
            if (m_LeftControllerView.ViewModel == null || m_RightControllerView.ViewModel == null)
            {
                // Not yet available? Register async
                if (m_LeftControllerView.ViewModel == null) m_LeftControllerView.ViewModelChanged += (IView v) => { TryRegisterUIElements(); };
                // If both sides are missing, registration runs once, after both sides are
                // available.
                if (m_RightControllerView.ViewModel == null) m_RightControllerView.ViewModelChanged += (IView v) => { TryRegisterUIElements(); };
            }
            else if (m_LeftControllerView.ViewModel.Model == null || m_RightControllerView.ViewModel.Model == null)
            {
                // Not yet available? Register async
                if (m_LeftControllerView.ViewModel.Model == null) m_LeftControllerView.ViewModel.ModelChanged += (IViewModel vm) => { TryRegisterUIElements(); };
                if (m_RightControllerView.ViewModel.Model == null) m_RightControllerView.ViewModel.ModelChanged += (IViewModel vm) => { TryRegisterUIElements(); };
            }
            else
            {
                // Both menus are ready and no handlers were subscribed, so registration runs
                // directly without setting the flag.
                RegisterUIElements();
            }
        }

        /// <summary>
        /// userData is ignored. The collider follows the renderer, so a hidden root also stops
        /// colliding and receiving physics raycasts.
        /// </summary>
        private void OnClick(object userData)
        {
            var renderer = this.GetComponent<MeshRenderer>();
            renderer.enabled = !renderer.enabled;

            var collider = this.GetComponent<MeshCollider>();
            collider.enabled = renderer.enabled;
        }

        /// <summary>
        /// Called from the change handlers; it returns until both views have a view model and a
        /// model, then registers once.
        /// </summary>
        private void TryRegisterUIElements()
        {
            if (m_UIElementsRegistered) return;
            if (m_LeftControllerView.ViewModel == null || m_RightControllerView.ViewModel == null) return;
            if (m_LeftControllerView.ViewModel.Model == null || m_RightControllerView.ViewModel.Model == null) return;
            m_UIElementsRegistered = true;
            RegisterUIElements();
        }

        private void RegisterUIElements()
        {
            // Settings Category
            var settingsIcon = new ModelDataBase<Sprite>("Sprite.QuickSettings") { GenericValue = m_quickSettingsIcon };
            // The same data objects are registered on both controller menus, so both sides share
            // one instance of each.
            m_LeftControllerView.ViewModel.Model.RegisterModelData(settingsIcon);
            m_RightControllerView.ViewModel.Model.RegisterModelData(settingsIcon);
            var settingsText = new ModelDataBase<string>("Text.QuickSettings") { GenericValue = "Settings" };
            m_LeftControllerView.ViewModel.Model.RegisterModelData(settingsText);
            m_RightControllerView.ViewModel.Model.RegisterModelData(settingsText);

            // Action: Toggle Root Visibility
            var collisionIcon = new ModelDataBase<Sprite>("QuickSettings/Sprite.ToggleRootVisible") { GenericValue = m_ToggleRootVisible };
            m_LeftControllerView.ViewModel.Model.RegisterModelData(collisionIcon);
            m_RightControllerView.ViewModel.Model.RegisterModelData(collisionIcon);
            var collisionText = new ModelDataBase<string>("QuickSettings/Text.ToggleRootVisible") { GenericValue = "World Root ON/OFF" };
            m_LeftControllerView.ViewModel.Model.RegisterModelData(collisionText);
            m_RightControllerView.ViewModel.Model.RegisterModelData(collisionText);

            // One RelayCommand calls OnClick for both menus, so either side toggles the same
            // renderer state.
            var toggleInvisibleCommand = new RelayCommand(OnClick);
            m_LeftControllerView.ViewModel.RegisterCommand(new Tuple<string, ICommand>("QuickSettings/Command.ToggleRootVisible", toggleInvisibleCommand));
            m_RightControllerView.ViewModel.RegisterCommand(new Tuple<string, ICommand>("QuickSettings/Command.ToggleRootVisible", toggleInvisibleCommand));

        }
    }
}
