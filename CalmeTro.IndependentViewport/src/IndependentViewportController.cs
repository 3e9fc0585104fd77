/*
 * Coordinates the independent viewport by sending mouse input to the selection controller and to
 * whichever motion controller is current, turning them on and off together, and reporting each
 * change through ViewportActiveStateChanged. The toggle button is wired at construction to
 * SwitchMode, which shuts everything down, flips the walk-mode flag in the shared GeneralSettings,
 * picks the walk or CAD motion controller to match, and reactivates. The CAD controller is the
 * starting motion controller whatever value the settings flag holds at construction.
 */
using System;
using CalmeTro.IndependentViewport.SubControllers;
using CalmeTro.IndependentViewport.Settings;
using CalmeTro.IndependentViewport.UI;
using UnityEngine.Events;
using Zenject;

namespace CalmeTro.IndependentViewport
{
    public class IndependentViewportController : IIndependentViewportController
    {
        public event EventHandler<bool> ViewportActiveStateChanged;

        public bool IsActive { get; private set; } = false;

        internal IMotionController m_CurrentMotionController;

        internal GeneralSettings m_GeneralSettings;
        
        internal ISelectionController m_SelectionController;
        internal IMotionController m_CadMotionController;
        internal IMotionController m_WalkMotionController;

        internal IToggleButton m_ToggleButton;

        [Inject]
        public IndependentViewportController(GeneralSettings generalSettings,
            ISelectionController selectionController,
            [Inject(Id = "CadMotionController")] IMotionController cadMotionController,
            [Inject(Id = "WalkMotionController")] IMotionController walkMotionController, IToggleButton button)
        {
            m_GeneralSettings = generalSettings;
            m_SelectionController = selectionController;
            m_CadMotionController = cadMotionController;
            m_WalkMotionController = walkMotionController;
            m_ToggleButton = button;

            // The click action is registered before the button is hidden, and the button stays
            // hidden until ActivateViewport shows it.
            m_ToggleButton.RegisterClickedAction(SwitchMode);
            m_ToggleButton.SetButtonVisibility(false);

            m_CurrentMotionController = m_CadMotionController;
        }

        public void HandleMouseInputEventOnViewport()
        {
            m_SelectionController?.HandleMouseInputEventOnViewport();
            m_CurrentMotionController?.HandleMouseInputEventOnViewport();
        }

        public void HandleMouseInputEventOutsideViewport()
        {
            m_SelectionController?.HandleMouseInputEventOutsideViewport();
            m_CurrentMotionController?.HandleMouseInputEventOutsideViewport();
        }

        public void ToggleIndependentViewport()
        {
            // The decision comes from the selection controller's IsActive, which reflects its
            // camera controller, not from this class's own IsActive property.
            if(m_SelectionController.IsActive)
                DeactivateViewport();
            else
                ActivateViewport();
        }

        internal void SwitchMode()
        {
            // The outgoing motion controller must be deactivated before the field is replaced,
            // because afterwards there is no reference left through which to switch it off.
            DeactivateViewport();

            m_GeneralSettings.WalkModeActive = !m_GeneralSettings.WalkModeActive;
            
            m_CurrentMotionController =
                m_GeneralSettings.WalkModeActive ? m_WalkMotionController : m_CadMotionController;

            ActivateViewport();
        }

        virtual internal void DeactivateViewport()
        {
            // Controllers and button go off before IsActive and the event change, so subscribers
            // receiving false already see the viewport shut down.
            m_CurrentMotionController.DeactivateMode();
            m_SelectionController.DeactivateMode();
            m_ToggleButton.SetButtonVisibility(false);

            IsActive = false;
            ViewportActiveStateChanged?.Invoke(this, false);
        }

        virtual internal void ActivateViewport()
        {
            // Mirrors DeactivateViewport: the current motion controller and the selection
            // controller are switched on first, then the button is shown and subscribers are told
            // true.
            m_CurrentMotionController.ActivateMode();
            m_SelectionController.ActivateMode();
            m_ToggleButton.SetButtonVisibility(true);
            
            IsActive = true;
            ViewportActiveStateChanged?.Invoke(this, true);
        }
    }
}
