/*
 * Base VR button bound to an ICommand. The Command setter moves the CanExecuteChanged subscription
 * to the new command, and each change event recomputes IsEnabled from CanExecute. A pointer click
 * runs the command through CommandManager and then raises Click, but only while the button is
 * enabled. UpdateVisualState dims the button's own Image when it is disabled, and shows the
 * outline only while it is enabled and hovered.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using CalmeTro.ViewR.Common.UI.Command;
using CalmeTro.ViewR.Common.UI.View;
using CalmeTro.ViewR.Unity.VR.VREvents;

namespace CalmeTro.ViewR.Unity.UI.Gizmo.Buttons
{
    public class GizmoButton : UIElementUnity3D, ICommandSource, IVRPointerEnterHandler, IVRPointerExitHandler,
        IVRPointerClickHandler
    {
        /// <summary>
        /// Alpha applied to this GameObject's Image while the button is disabled.
        /// </summary>
        [SerializeField]
        private float m_DisabledOpacity = 0.3f;
        [SerializeField]
        protected Image m_ButtonImageObject;
        [SerializeField]
        protected Outline m_Outline;

        private ICommand m_Command;

        public ICommand Command
        {
            get => m_Command;
            set
            {
                // Skipping an equal value avoids detaching and re-attaching the same handler and
                // an unneeded requery.
                if (value != m_Command)
                {
                    if (m_Command != null)
                    {
                        m_Command.CanExecuteChanged -= CanExecuteChanged;
                    }

                    m_Command = value;
                    if (value != null)
                    {
                        value.CanExecuteChanged += CanExecuteChanged;
                    }
                    // Requests a fresh CanExecute query through CommandManager for the new
                    // binding.
                    CommandManager.InvalidateRequerySuggested();
                }
            }
        }

        /// <summary>
        /// CanExecute below therefore always receives null.
        /// </summary>
        public object CommandParameter => null;

        public IInputElement CommandTarget => null;

        public Sprite ButtonSprite
        {
            get => m_ButtonImageObject.sprite;
            set {
                m_ButtonImageObject.sprite = value;
            }
        }

        private void CanExecuteChanged(object pSender, EventArgs pEventArgs)
        {
            if (Command != null)
            {
                IsEnabled = Command.CanExecute(CommandParameter);
            }
        }

        public event EventHandler<VRPointerEventData> Click;

        public virtual void OnClick(VRPointerEventData e)
        {
            // A disabled button swallows the click, so neither the command nor any Click listener
            // runs.
            if (IsEnabled)
            {
                Debug.Log("Button clicked");
                if (Command != null)
                {
                    CommandManager.ExecuteCommandSource(this);
                }

                Click?.Invoke(this, e);
            }
        }

        public override void OnVRPointerEnter(VRPointerEventData e)
        {
            base.OnVRPointerEnter(e);
        }

        public override void OnVRPointerExit(VRPointerEventData e)
        {
            base.OnVRPointerExit(e);
        }

        protected override void UpdateVisualState()
        {
            if (IsEnabled)
            {
                // This Image sits on the button's own GameObject and may differ from
                // m_ButtonImageObject. Only its alpha changes.
                if (GetComponent<Image>() != null)
                {
                    var col = GetComponent<Image>().color;
                    col.a = 1;
                    GetComponent<Image>().color = col;
                }

                if (IsMouseOver)
                {
                    // m_Outline is used unchecked in both branches, so it must be assigned in the
                    // inspector.
                    m_Outline.enabled = true;
                }
                else
                {
                    m_Outline.enabled = false;
                }
            }
            else
            {
                if (GetComponent<Image>() != null)
                {
                    var col = GetComponent<Image>().color;
                    col.a = m_DisabledOpacity;
                    GetComponent<Image>().color = col;
                }
                m_Outline.enabled = false;
            }
        }

        protected virtual void OnDestroy()
        {
            // Detaches from the command so it stops calling into a destroyed button. Subclasses
            // overriding OnDestroy call this base.
            if (m_Command != null)
            {
                m_Command.CanExecuteChanged -= CanExecuteChanged;
            }
        }
    }
}
