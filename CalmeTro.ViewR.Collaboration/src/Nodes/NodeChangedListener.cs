/*
 * Subscribes to local position, rotation, scale and visibility changes of every NodeViewModel in
 * the scene tree and re-raises each one as a NodeChanged event carrying the node's ID. The
 * externally supplied NodeDictionary doubles as the registry of subscribed nodes. Nodes are walked
 * recursively through Transform.Children. A change of the active scene unsubscribes everything and
 * rebuilds the registry. Adds and removes on the scene's top-level collection subscribe or
 * unsubscribe whole subtrees.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using CalmeTro.ViewR.Collaboration.Communication;
using CalmeTro.ViewR.Data.Geometry;
using CalmeTro.ViewR.Data.Hierarchy;
using CalmeTro.ViewR.ViewModel;

namespace CalmeTro.ViewR.Collaboration.Nodes
{
    public class NodeChangedListener : INodeChangedListener
    {
        #region Members

        private readonly ISceneViewModel m_SceneViewModel;

        #endregion

        #region Constructor

        /// <summary>
        /// ConfigureNodes fills the dictionary right away, before the scene and collection events
        /// are attached.
        /// </summary>
        public NodeChangedListener(IApplication application, ISceneViewModel sceneViewModel, Dictionary<string, NodeViewModel> nodeDictionary)
        {
            m_SceneViewModel = sceneViewModel;
            NodeDictionary = nodeDictionary;
            ConfigureNodes(sceneViewModel);
            application.ActiveSceneChanged += OnActiveSceneChanged;

            ((INotifyCollectionChanged)sceneViewModel.NodeViewModels).CollectionChanged += OnCollectionChanged;
        }

        #endregion

        #region Events

        public event EventHandler<NodeChangedEventArgs> NodeChanged;

        #endregion

        #region Properties

        /// <summary>
        /// The same dictionary instance passed to the constructor is cleared and refilled here, so
        /// any other holder of that instance sees the current set of nodes.
        /// </summary>
        public readonly Dictionary<string, NodeViewModel> NodeDictionary;

        #endregion

        #region Methods

        private void OnActiveSceneChanged(object sender, EventArgs e)
        {
            ConfigureNodes(m_SceneViewModel);
        }

        /// <summary>
        /// Only Add and Remove are handled. Any other collection action leaves subscriptions and
        /// the dictionary unchanged.
        /// </summary>
        private void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    foreach (var newItem in e.NewItems)
                    {
                        AddChangedEventsRecursive(newItem as NodeViewModel);
                    }

                    break;
                case NotifyCollectionChangedAction.Remove:
                    foreach (var oldItem in e.OldItems)
                    {
                        RemoveChangedEventsRecursive(oldItem as NodeViewModel);
                    }

                    break;
            }
        }

        /// <summary>
        /// Values are copied to an array first because RemoveChangedEventsRecursive removes entries
        /// while the loop runs, which an enumerator over the live Values would not allow. Clear
        /// then drops anything the recursion left behind.
        /// </summary>
        private void ConfigureNodes(ISceneViewModel sceneViewModel)
        {
            var nodeDictionaryClone = NodeDictionary.Values.ToArray();

            foreach (var node in nodeDictionaryClone)
            {
                RemoveChangedEventsRecursive(node);
            }

            NodeDictionary.Clear();
            // Traverse all nodes and initialize them
            foreach (var node in sceneViewModel.NodeViewModels)
                AddChangedEventsRecursive(node as NodeViewModel);
        }

        /// <summary>
        /// The ContainsKey check stops a node from being subscribed twice and cuts recursion into a
        /// subtree that is already registered. With two nodes sharing an ID, only the first is
        /// kept.
        /// </summary>
        private void AddChangedEventsRecursive(NodeViewModel parent)
        {
            if (NodeDictionary.ContainsKey(parent.ID))
                return;

            NodeDictionary.Add(parent.ID, parent);

            parent.Transform.LocalPositionChanged += OnNodeChanged;
            parent.Transform.LocalRotationChanged += OnNodeChanged;
            parent.Transform.LocalScaleChanged += OnNodeChanged;
            parent.Transform.VisibilityChanged += OnNodeChanged;

            // A child that is not a NodeViewModel is skipped together with all of its descendants.
            foreach (var child in parent.Transform.Children)
                if (child is NodeViewModel eventChild)
                    AddChangedEventsRecursive(eventChild);
        }

        /// <summary>
        /// Handlers are detached even when the ID is missing from the dictionary. Removing a
        /// handler that was never attached has no effect on a C# event.
        /// </summary>
        private void RemoveChangedEventsRecursive(NodeViewModel parent)
        {
            if(NodeDictionary.ContainsKey(parent.ID))
                NodeDictionary.Remove(parent.ID);

            parent.Transform.LocalPositionChanged -= OnNodeChanged;
            parent.Transform.LocalRotationChanged -= OnNodeChanged;
            parent.Transform.LocalScaleChanged -= OnNodeChanged;
            parent.Transform.VisibilityChanged -= OnNodeChanged;

            foreach (var child in parent.Transform.Children)
                if (child is NodeViewModel eventChild)
                    RemoveChangedEventsRecursive(eventChild);
        }

        /// <summary>
        /// Generic so that one method fits all four event signatures regardless of their argument
        /// type. The event is raised only when the sender is a Transform whose Transformable is an
        /// INodeViewModel.
        /// </summary>
        private void OnNodeChanged<T>(object sender, T e)
        {
            if (sender is Transformation.Transform transform)
                if (transform.Transformable is INodeViewModel node)
                    NodeChanged?.Invoke(this, new NodeChangedEventArgs(node.ID));
        }
        #endregion
    }
}
