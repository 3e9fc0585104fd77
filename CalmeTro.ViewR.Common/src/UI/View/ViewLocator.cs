using System.Collections.Generic;
using System.Linq;

namespace CalmeTro.ViewR.Common.UI.View
{
    /// <summary>
    /// Process-wide register of the views by their Identifier. A view registered again is found
    /// under its current identifier only.
    /// </summary>
    public class ViewLocator
    {
        private static readonly ViewLocator s_Instance = new ViewLocator();

        private readonly Dictionary<string, IView> m_Views = new Dictionary<string, IView>();

        public static ViewLocator Instance => s_Instance;

        public void RegisterView(IView view)
        {
            lock (m_Views)
            {
                RemoveView(view);
                if (view.Identifier != null)
                    m_Views[view.Identifier] = view;
            }
        }

        public void UnregisterView(IView view)
        {
            lock (m_Views)
                RemoveView(view);
        }

        /// <summary>
        /// Returns null when no view has this category.
        /// </summary>
        public IView FindView(ViewCategory category)
        {
            lock (m_Views)
                return m_Views.TryGetValue(category.ToString(), out IView view) ? view : null;
        }

        private void RemoveView(IView view)
        {
            foreach (var key in m_Views.Where(entry => entry.Value == view).Select(entry => entry.Key).ToList())
                m_Views.Remove(key);
        }
    }
}
