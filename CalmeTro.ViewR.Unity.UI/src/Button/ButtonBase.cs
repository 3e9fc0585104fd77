using System;
using System.Linq;
using System.ComponentModel;

using UnityEngine;
using UnityEngine.EventSystems;

using CalmeTro.ViewR.Common.UI.Command;
using CalmeTro.ViewR.Common.UI.View;

using ICommand = CalmeTro.ViewR.Common.UI.Command.ICommand;
using Button = UnityEngine.UI.Button;

namespace CalmeTro.ViewR.Unity.UI.Button
{
    /// <summary>
    /// Extension for the standard Unity button.
    /// </summary>
    public class ButtonBase : UnityEngine.UI.Button, ICommandSource, IInputElement, INotifyPropertyChanged, IPointerEnterHandler

    {
        /// <summary>
        /// The command this button is bound to.
        /// </summary>
        public ICommand Command
        {
            get => this.mCommand;
            set
            {
                if (this.mCommand != null)
                {
                    this.mCommand.CanExecuteChanged -= this.CanExecuteChanged;
                }
                this.mCommand = value;
                if (this.mCommand != null)
                {
                    this.mCommand.CanExecuteChanged += this.CanExecuteChanged;
                }
                this.CanExecuteChanged(this, EventArgs.Empty);
            }
        }

        private ICommand mCommand;

        /// <summary>
        /// The command parameter which is passed on with the <see cref="Command"/>.
        /// </summary>
        public object CommandParameter { get; set; }

        /// <summary>
        /// The command target.
        /// </summary>
        public IInputElement CommandTarget { get; set; }

        /// <summary>
        /// Getter/Setter for the property indicating if the button is clickable.
        /// </summary>
        public bool IsEnabled { get => base.interactable; set => base.interactable = value; }

        /// <summary>
        /// Indicates if the button can receive the focus.
        /// </summary>
        public bool Focusable { get; set; }

        /// <summary>
        /// Indicates if the mouse is hovering over the button.
        /// </summary>
        public bool IsMouseOver { get; private set; } = false;

        /// <summary>
        /// see <see cref="INotifyPropertyChanged.PropertyChanged"/>
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Focuses the current gameobject.
        /// </summary>
        public void Focus()
        {
            this.Select();
        }

        /// <summary>
        /// Callback for mouse cursor entering the button.
        /// </summary>
        private void OnMouseEnter()
        {
            this.IsMouseOver = true;
        }
        /// <summary>
        /// Callback for mouse cursor leaving the button.
        /// </summary>
        private void OnMouseExit()
        {
            this.IsMouseOver = false;
        }

        /// <summary>
        /// Callback for button click.
        /// </summary>
        public void OnClick()
        {
            // The command runs only while the button is interactable.
            if (this.IsEnabled)
            {
                CommandManager.ExecuteCommandSource(this);
            }
        }

        /// <summary>
        /// When a command is bound, its CanExecute result sets whether the button is enabled.
        /// </summary>
        private void CanExecuteChanged(object pSender, EventArgs pEventArgs)
        {
            if (this.Command != null)
            {
                this.IsEnabled = this.Command.CanExecute(this.CommandParameter);
            }
        }

        /// <summary>
        /// Removes the handler so a command that outlives the button does not call back into it.
        /// </summary>
        private void OnDestroy()
        {
            if (this.mCommand != null)
            {
                this.mCommand.CanExecuteChanged -= this.CanExecuteChanged;
            }
        }
    }
}
