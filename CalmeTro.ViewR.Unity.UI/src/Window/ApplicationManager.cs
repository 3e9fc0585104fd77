using System;
using System.Collections.Generic;
using System.Linq;
using CalmeTro.BaseEngine.Interfaces;
using CalmeTro.ViewR.Unity.Common.UI;
using CalmeTro.ViewR.Common.Bootstrapping;
using CalmeTro.ViewR.Common.UI.Command;
using CalmeTro.ViewR.Common.UI.Input;
using UnityEngine;

namespace CalmeTro.ViewR.Unity.UI.Window
{
    /// <summary>
    /// Applicationmanager watches hotkeys and executes the right command
    /// </summary>
    public class ApplicationManager : ApplicationManagerBase
    {
        private List<IApplicationCommand> m_ApplicationCommands;
        private List<InputBinding> m_InputBindings;

        /// <summary>
        /// These keys have to match a gesture's modifier list exactly; a modifier that is held but
        /// not required blocks the hotkey.
        /// </summary>
        private List<InputGesture.KeyCode> m_ModifierKeys = new List<InputGesture.KeyCode>()
        {
            InputGesture.KeyCode.AltGr,
            InputGesture.KeyCode.LeftAlt,
            InputGesture.KeyCode.RightAlt,
            InputGesture.KeyCode.LeftControl,
            InputGesture.KeyCode.RightControl,
            InputGesture.KeyCode.LeftShift,
            InputGesture.KeyCode.RightShift,
            InputGesture.KeyCode.CapsLock
        };

        #region Properties

        /// <summary>
        /// Stays null until Initialize has run through the bootstrapping layer.
        /// </summary>
        private static ApplicationManager m_Instance;

        /// <summary>
        /// Gets the instance of the <see cref="ApplicationManagerBase"/>. 
        /// This is a singleton. Do not call from a constructor.
        /// </summary>
        public static ApplicationManager Instance => m_Instance;

        #endregion

        [AddToBootstrappingLayer(BootstrappingLayer.GameObject)]
        private void Initialize()
        {
            // The lists are created here and not in Awake, so adding commands or bindings before
            // this bootstrapping step would hit null lists.
            m_Instance = this;
            m_ApplicationCommands = new List<IApplicationCommand>();
            m_InputBindings = new List<InputBinding>();
        }

        void Awake()
        {
        }

        /// <summary>
        /// Adds an application command (e.g. UNDO or REDO)
        /// </summary>
        /// <param name="pAppCommand">The application command.</param>
        public override void AddApplicationCommand(IApplicationCommand pAppCommand)
        {
            m_ApplicationCommands.Add(pAppCommand);
        }

        /// <summary>
        /// Adds an input binding 
        /// </summary>
        /// <param name="pInputBinding">The input binding.</param>
        public override void AddInputBinding(InputBinding pInputBinding)
        {
            m_InputBindings.Add(pInputBinding);
        }

        // Update is called once per frame
        void Update()
        {
            ExecuteHotKeyCommands();
        }

        /// <summary>
        /// Checks the Hotkey commands and executes them if necessary.
        /// </summary>
        private void ExecuteHotKeyCommands()
        {
            // A cheap early exit for frames in which no key is held.
            if (!Input.anyKey)
                return;

            // Every binding whose gesture matches is executed, so two bindings with the same
            // gesture both fire.
            foreach (var inputBinding in m_InputBindings)
            {
                if (CheckIfInputGestureShouldExecute(inputBinding.InputGesture))
                {
                    CommandManager.ExecuteCommandSource(inputBinding);
                }
            }
        }

        private bool CheckIfInputGestureShouldExecute(InputGesture pInputGesture)
        {
            if (CheckIfModifiersMatch(pInputGesture.Modifiers))
            {
                // GetKeyDown is true only in the frame of the press, so holding the key does not
                // repeat the command.
                return Input.GetKeyDown((UnityEngine.KeyCode)pInputGesture.Key);
            }

            return false;
        }

        private bool CheckIfModifiersMatch(List<InputGesture.KeyCode> pModifiers)
        {
            // Holding Ctrl+Shift does not trigger a Ctrl-only gesture. CapsLock counts as a
            // modifier too, so while it is held only gestures that list it can match.
            return m_ModifierKeys.All(lKey =>
            {
                var isRequired = pModifiers.Contains(lKey);
                var isSet = Input.GetKey((UnityEngine.KeyCode)lKey);

                if (!isRequired && !isSet) return true;

                if (isRequired && isSet) return true;

                return false;
            });
        }
    }
}
