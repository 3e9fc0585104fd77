/*
 * Holds a node's own meta information, mirrored into the node model, plus a cached list inherited
 * from ancestors whose entries have Inherit set. Lookups search own entries before inherited ones,
 * so an own entry shadows an inherited one with the same name. Adding or removing an entry
 * refreshes the cache of every descendant reachable through MetaInformationContainer instances.
 */
using System.Collections.Generic;
using System.Linq;
using CalmeTro.ViewR.Data.Hierarchy;

namespace CalmeTro.ViewR.ViewModel
{
    public class MetaInformationContainer : IMetaInformationContainer
    {
        private readonly INodeViewModel m_NodeViewModel;
        private readonly List<IMetaInformation> m_Inherited = new List<IMetaInformation>();
        private readonly List<IMetaInformation> m_Declared = new List<IMetaInformation>();
        
        /// <summary>
        /// Own entries are seeded from the node model, and the inherited cache is built at once
        /// from whatever ancestors exist now.
        /// </summary>
        public MetaInformationContainer(INodeViewModel nodeViewModelViewModel)
        {
            m_NodeViewModel = nodeViewModelViewModel;
            m_Declared.AddRange(m_NodeViewModel.Node.MetaInformation);
            RefreshCache();
        }

        public void AddMetaInformation(IMetaInformation metaInformation)
        {
            // No duplicate check: adding the same entry twice stores it twice in both lists.
            m_Declared.Add(metaInformation);
            m_NodeViewModel.Node.MetaInformation.Add(metaInformation);

            InformChildren();
        }

        public void RemoveMetaInformation(IMetaInformation metaInformation)
        {
            // Removes from both lists only when present; descendants are refreshed even if nothing
            // was removed.
            if (m_Declared.Contains(metaInformation))
                m_Declared.Remove(metaInformation);

            if (m_NodeViewModel.Node.MetaInformation.Contains(metaInformation))
                m_NodeViewModel.Node.MetaInformation.Remove(metaInformation);

            InformChildren();
        }

        public IMetaInformation GetMetaInformation(string name)
        {
            // First name match wins: own entries, then nearer ancestors before farther ones.
            return m_Declared.Concat(m_Inherited).FirstOrDefault(x => x.Name == name);
        }

        public IEnumerable<IMetaInformation> GetAllMetaInformation()
        {
            // order: at first own MetaInformation and then the inherited ones
            return m_Declared.Concat(m_Inherited);
        }

        public IEnumerable<IMetaInformation> GetOnlyDeclaredMetaInformation()
        {
            return m_Declared;
        }

        public T GetValueOfMetaInformation<T>(string name)
        {
            var information = GetMetaInformation(name);
            // A missing entry or a value that is not a T both give default(T).
            if (information!=null && information.Value is T castValue)
                return castValue;
            return default(T);
        }

        public void RefreshCache()
        {
            m_Inherited.Clear();
            var parent = m_NodeViewModel.Transform.Parent;
            // Only each ancestor's own entries with Inherit true are taken, nearest first:
            // grandparent A (inherit) and parent B (inherit) plus C (not) give [B, A]. The walk
            // stops at the first ancestor that is not an INodeViewModel or lacks this container
            // type.
            while(parent is INodeViewModel nodeParent && nodeParent.MetaInformation is MetaInformationContainer container) {
                m_Inherited.AddRange(container.GetOnlyDeclaredMetaInformation().Where(x => x.Inherit));
                parent = parent.Transform.Parent;
            }
        }

        private void InformChildren()
        {
            // Depth-first: each child refreshes its cache before its own children, so they read an
            // up-to-date chain; a child without this container type cuts off its subtree.
            foreach (var xChild in m_NodeViewModel.Transform.Children)
            {
                if (xChild is INodeViewModel nodeChild && nodeChild.MetaInformation is MetaInformationContainer container)
                {
                    container.RefreshCache();
                    container.InformChildren();
                }
            }

        }
        
    }
}
