using CalmeTro.ViewR.Common.UI.Command;
using CalmeTro.ViewR.Common.UI.Model;
using CalmeTro.ViewR.Common.UI.View;
using System;
using System.Collections.Generic;

namespace CalmeTro.ViewR.Unity.Common.UI.View
{
    /// <summary>
    /// Base view model that holds a view, a model and a list of named commands, and raises an event
    /// when any of them changes.
    /// </summary>
    public abstract class ViewModelBase : IViewModel
    {
        /// <summary>
        /// The view that interacts with the model
        /// </summary>
        /// <see cref="ViewModelBase"/>
        protected IView m_view;

        /// <summary>
        /// This models interact with the view
        /// </summary>
        /// <see cref="Model"/>
        protected IModel m_model;

        public event ViewChangedEvent ViewChanged;
        public event ModelChangedEvent ModelChanged;
        public event CommandsChangedEvent CommandsChanged;

        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        public IView View
        {
            get { return m_view; }
            // Raises ViewChanged on every assignment, even when the same view or null is assigned
            // again.
            set
            {
                m_view = value;
                OnViewChanged();
            }
        }

        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        public IModel Model
        {
            get
            {
                return m_model;
            }
            // Raises ModelChanged on every assignment, with no check for an unchanged value.
            set
            {
                m_model = value;
                OnModelChanged();
            }
        }

        /// <summary>
        /// The list of available UICommands for this ViewModel
        /// </summary>
        private List<Tuple<string, ICommand>> m_commands = new List<Tuple<string, ICommand>>();

        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        Tuple<string, ICommand>[] IViewModel.Commands => m_commands.ToArray();

        /// <summary>
        /// Notifies other ViewModels when the View changed
        /// </summary>
        public void OnViewChanged()
        {
            ViewChanged?.Invoke(this);
        }

        /// <summary>
        /// Notifies other ViewModels when the Model changed
        /// </summary>
        public void OnModelChanged()
        {
            ModelChanged?.Invoke(this);
        }

        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        /// <param name="command"></param>
        public void RegisterCommand(Tuple<string, ICommand> command)
        {
            // Tuples compare by value, so a second tuple with the same name and command counts as
            // a duplicate and is ignored without raising CommandsChanged.
            if (!m_commands.Contains(command))
            {
                m_commands.Add(command);

                CommandsChanged?.Invoke(this);
            }
        }

        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        /// <param name="command"></param>
        public void UnregisterCommand(Tuple<string, ICommand> command)
        {
            // Removing a command that isn't registered does nothing and raises no event.
            if (m_commands.Contains(command))
            {
                m_commands.Remove(command);

                CommandsChanged?.Invoke(this);
            }
        }
    }
}
