/*
 * Keeps a node's component view models in step with the node's data components. Data components
 * are turned into view models by the factory, both at construction and when the node's component
 * list raises ListChanged; runtime-only view models can be added and removed directly. Each change
 * raises ComponentsChanged, and the container itself listens to that event to rebuild NodeInfo
 * from every component that provides metadata. Lookups by type walk the entries in insertion
 * order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CalmeTro.ViewR.Common.Component;
using CalmeTro.ViewR.Common.UI.ViewModel;
using CalmeTro.ViewR.Data;
using CalmeTro.ViewR.Data.Component;
using CalmeTro.ViewR.Data.Hierarchy;
using CalmeTro.ViewR.ViewModel.Components;

namespace CalmeTro.ViewR.ViewModel
{
    public class ComponentContainer : ViewModelBase, IComponentContainer
    {
        /// <summary>
        /// Pairs a data component with its view model; Component is null for runtime entries, which
        /// is how Remove-by-element and Clear tell the two kinds apart.
        /// </summary>
        private class MappingData
        {
            public IComponent Component;
            public IComponentViewModel ComponentViewModel;

            public MappingData(IComponent component, IComponentViewModel componentViewModel)
            {
                Component = component;
                ComponentViewModel = componentViewModel;
            }
        }
        private NodeInfo m_NodeInfo = new NodeInfo();
        private readonly IList<MappingData> m_Components;
        private readonly Dictionary<CalmeTro.ViewR.Data.Component.IComponent, CalmeTro.ViewR.Common.Component.IComponentViewModel> m_ViewModelMapping
            = new Dictionary<CalmeTro.ViewR.Data.Component.IComponent, CalmeTro.ViewR.Common.Component.IComponentViewModel>();
        private readonly INode m_Node;
        private readonly INodeViewModel m_NodeViewModel;
        private readonly IComponentViewModelFactory m_ComponentViewModelFactory;

        public ComponentContainer(INode node, INodeViewModel nodeViewModel, IComponentViewModelFactory componentViewModelFactory)
        {
            m_Components = new List<MappingData>();
            m_Node = node;
            m_NodeViewModel = nodeViewModel;
            m_ComponentViewModelFactory = componentViewModelFactory;

            // Components added or removed on the node from now on are mirrored through
            // NodeComponentsChanged.
            node.Components.ListChanged += NodeComponentsChanged;

            //create for existing model components; for new components see NodeComponentsChanged 
            foreach (var nodeComponent in m_Node.Components)
            {
                // The factory may return null for components that need no view model; those get no
                // entry, so a later Remove for them finds nothing.
                IComponentViewModel cmpVM = m_ComponentViewModelFactory.Create(nodeComponent, nodeViewModel);
                if (cmpVM != null)
                    m_Components.Add(new MappingData(nodeComponent, cmpVM));
            }
            // The handler is attached after the initial fill, so the direct call is what builds
            // NodeInfo for the existing components; later changes rebuild it through the event.
            ComponentsChanged += Components_CollectionChanged;
            Components_CollectionChanged(this, EventArgs.Empty);
        }

        //pure viewmodel components are only add and remove e.g. (Selection, Highlighting etc.) 
        public void AddRuntimeComponent(IComponentViewModel componentViewModel)
        {
            // A null data component marks this as runtime-only, so a node-side Clear keeps it.
            m_Components.Add(new MappingData(null, componentViewModel));
            OnComponentsChanged(componentViewModel, ObservableListAction.Add);
        }
        public void RemoveRuntimeComponent(IComponentViewModel componentViewModel)
        {
            // Only the first entry holding this view model is removed, so a view model added twice
            // stays listed once.
            var result = m_Components.FirstOrDefault(x => x.ComponentViewModel == componentViewModel);
            if (result != null)
            {
                m_Components.Remove(result);
                OnComponentsChanged(componentViewModel, ObservableListAction.Remove);
            }
        }

        public event EventHandler<ObservableListEventArgs<IComponentViewModel>> ComponentsChanged;

        /// <summary>
        /// A lazy projection over the live list; enumerating it while entries are added or removed
        /// makes the List enumerator throw InvalidOperationException.
        /// </summary>
        public IEnumerable<IComponentViewModel> Components
        {
            get { return m_Components.Select(x => x.ComponentViewModel); }
        }

        /// <summary>
        /// Replaced with a new instance on every change, so code holding the old NodeInfo keeps
        /// seeing the old metadata.
        /// </summary>
        public NodeInfo NodeInfo
        {
            get { return m_NodeInfo; }
            private set
            {
                SetProperty(ref m_NodeInfo, value);
            }
        }

        public int Count
        {
            get { return m_Components.Count; }
        }

        #region Helper

        /// <summary>
        /// Returns the first match in insertion order, or default(T), which is null for reference
        /// types, when none matches.
        /// </summary>
        public T GetComponentOfType<T>()
        {
            foreach (var component in Components)
            {
                if (component is T t)
                    return t;
            }
            return default(T);
        }
        /// <summary>
        /// Returns every match in insertion order; an empty array when none matches.
        /// </summary>
        public T[] GetComponentsOfType<T>()
        {
            var result = new List<T>();
            foreach (var component in Components)
            {
                if (component is T t)
                    result.Add(t);
            }
            return result.ToArray();
        }


        #endregion

        #region event

        private void NodeComponentsChanged(object sender, ObservableListEventArgs<CalmeTro.ViewR.Data.Component.IComponent> e)
        {
            switch (e.Action)
            {
                case ObservableListAction.Add:
                    var cmpVM = m_ComponentViewModelFactory.Create(e.Element, m_NodeViewModel);
                    if (cmpVM != null)
                    {
                        m_Components.Add(new MappingData(e.Element, cmpVM));
                        OnComponentsChanged(cmpVM, ObservableListAction.Add);
                    }
                    break;
                case ObservableListAction.AddRange:
                    throw new NotImplementedException();
                case ObservableListAction.Remove:
                    // A removed component with no entry, for example one the factory skipped, is
                    // ignored without raising ComponentsChanged.
                    var mappingData = m_Components.FirstOrDefault(x => x.Component == e.Element);
                    if (mappingData != null)
                    {
                        m_Components.Remove(mappingData);
                        OnComponentsChanged(mappingData.ComponentViewModel, ObservableListAction.Remove);
                    }
                    break;
                case ObservableListAction.Clear:
                    // Only entries backed by a data component are cleared, runtime ones stay;
                    // ToList copies them first so removal does not change the list being
                    // enumerated. The event carries a null view model.
                    m_Components.Where(x => x.Component != null).ToList().ForEach(x => m_Components.Remove(x));
                    OnComponentsChanged(null, ObservableListAction.Clear);
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        private void OnComponentsChanged(IComponentViewModel componentViewModel, ObservableListAction action)
        {
            // Listeners get the affected view model and the action; for Clear the view model is
            // null.
            ComponentsChanged?.Invoke(this, new ObservableListEventArgs<IComponentViewModel>(componentViewModel, action));
        }

        private void Components_CollectionChanged(object sender, EventArgs args)
        {
            // NodeInfo.AddElement ignores names already present, so when two providers give the
            // same name the first component in order wins.
            NodeInfo = new NodeInfo();
            foreach (var component in Components)
            {
                if (!(component is IMetaDataProvider metaProvider))
                    continue;
                foreach (var metaData in metaProvider.MetaData)
                {
                    NodeInfo.AddElement(metaData);
                }
            }
        }
        #endregion
    }
}
