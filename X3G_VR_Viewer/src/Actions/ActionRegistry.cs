/*
 * Keeps a list of key and handler pairs and mirrors which keys exist into an external action
 * manager adapter. Register appends a pair and tells the adapter about a key only when it is the
 * first pair with that key. Unregister removes matching pairs and tells the adapter only once no
 * pair with that key is left. ExecuteAction finds every pair with the given key and invokes its
 * handler with the argument string wrapped in ActionEventArgs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CalmeTro.pConInterface;

namespace X3G_VR_Viewer.Actions
{
    public class ActionRegistry : IActionRegistry
    {
        private readonly IActionManagerAdapter m_ActionManagerAdapter;

        /// <summary>
        /// Duplicates are kept: adding the same key and handler twice makes the handler run twice
        /// per execution.
        /// </summary>
        private readonly List<RegistryElement> m_Actions;

        public ActionRegistry(IActionManagerAdapter actionManagerAdapter)
        {
            m_ActionManagerAdapter = actionManagerAdapter;

            m_Actions = new List<RegistryElement>();
        }

        public void Register(string key, EventHandler<ActionEventArgs> eventHandler)
        {
            m_Actions.Add(new RegistryElement(key, eventHandler));

            AddToActionManager(key);
        }

        /// <summary>
        /// An unknown key does nothing; handlers run in registration order and null handlers are
        /// skipped.
        /// </summary>
        public void ExecuteAction(string actionKey, string arguments)
        {
            var elements = m_Actions.Where(x => x.Key == actionKey);
            foreach (var element in elements)
            {
                element.EventHandler?.Invoke(this, new ActionEventArgs(arguments));
            }
        }

        /// <summary>
        /// Removes every copy of the pair, because delegate equality compares target and method.
        /// </summary>
        public void Unregister(string key, EventHandler<ActionEventArgs> eventHandler)
        {
            int n = m_Actions.RemoveAll(x => x.Key == key && x.EventHandler == eventHandler);
            if (n > 0)
                RemoveFromActionManager(key);
        }

        /// <summary>
        /// Runs after the new pair has been appended, so a count of one means the key is new.
        /// Example: registering handlers A and B for one key calls the adapter only once.
        /// </summary>
        private void AddToActionManager(string key)
        {
            if (m_Actions.Count(x => x.Key == key) == 1)
            {
                m_ActionManagerAdapter.Register(key);
            }
        }

        /// <summary>
        /// Example: after A and B are registered for one key, removing A leaves a count of 1 and
        /// keeps the key; removing B brings it to 0 and unregisters the key.
        /// </summary>
        private void RemoveFromActionManager(string key)
        {
            if (m_Actions.Count(x => x.Key == key) == 0)
            {
                m_ActionManagerAdapter.Unregister(key);
            }
        }

        private class RegistryElement
        {
            public string Key { get; }
            public EventHandler<ActionEventArgs> EventHandler { get; }

            public RegistryElement(string key, EventHandler<ActionEventArgs> eventHandler)
            {
                Key = key;
                EventHandler = eventHandler;
            }
        }
    }
}
