/*
 * Keeps two lists of scene nodes, dynamic and static, for a physics disassembly simulation, and
 * mirrors each change into the simulation controller by adding, updating or removing the node's
 * component. Selected node view models enter a list through the public add methods. These first
 * evict conflicting ancestors, descendants and the same node in the other list, so each node ID
 * sits in at most one list. Whenever the active scene's node collection changes, both lists are
 * cleared and rebuilt by walking the scene tree and asking the controller which kind of component
 * each node already carries. Scene changes and resets stop a running simulation and clear the mode
 * flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CalmeTro.ViewR.IXDEDOR.Disassembly;
using CalmeTro.ViewR.Common;
using CalmeTro.ViewR.Common.License;
using CalmeTro.ViewR.Common.Selection;
using CalmeTro.ViewR.Data.Hierarchy;
using CalmeTro.ViewR.Unity;
using CalmeTro.ViewR.Unity.Disassembly;
using CalmeTro.ViewR.ViewModel;
using CalmeTro.ViewR.Data.Component;

namespace CalmeTro.ViewR.Unity.Disassembly
{
    /// <summary>
    /// Defines the possible types of rigidbodies for a node
    /// </summary>
    public enum ComponentState {
        /// <summary>
        /// Null makes the scene rebuild skip a node; Dynamic sends it to the dynamic list and any
        /// other value sends it to the static list.
        /// </summary>
        Null,
        Dynamic,
        Static
    }

    public class DisassemblyViewModel : ObservableObject, IDisassemblyViewModel
    {
        #region Properties

        private readonly ISimulationController m_SimulationController;
        /// <summary>
        /// Keyed by node ID; the value pairs the node's name as read when it was added with the
        /// node itself, and that name is what GetDynamicNodes reports.
        /// </summary>
        private readonly Dictionary<String, Tuple<String, INode>> m_DynamicNodes;
        /// <summary>
        /// Same layout as m_DynamicNodes; an ID is never kept in both, since each add first removes
        /// it from the other dictionary.
        /// </summary>
        private readonly Dictionary<String, Tuple<String, INode>> m_StaticNodes;
        private readonly ILicenseManager m_LicenseManager;
        private readonly IApplication m_Application;
        private bool m_IsDisassemblyModeActive;

        public event EventHandler DynamicNodesChanged;
        public event EventHandler StaticNodesChanged;

        public bool IsDisassemblyModeActive
        {
            get { return m_IsDisassemblyModeActive; }
            set
            {
                SetProperty(ref m_IsDisassemblyModeActive, value, nameof(IsDisassemblyModeActive));
            }
        }

        public ISelector Selector { get; }

        #endregion

        #region Constructor

        public DisassemblyViewModel(ISelector selector, ISimulationController simulationController, ILicenseManager licenseManager, IApplication application)
        {
            Selector = selector;
            m_DynamicNodes = new Dictionary<String, Tuple<String, INode>>();
            m_StaticNodes = new Dictionary<String, Tuple<String, INode>>();
            m_SimulationController = simulationController;
            m_LicenseManager = licenseManager;
            m_Application = application;
            // Only the scene active at construction is watched; OnSceneChanged subscribes to the
            // next one.
            SubscribeToNodeCollectionOfCurrentScene();
        }

        #endregion

        #region Public methods

        public void AddSelectionToDynamicNodes()
        {
            foreach (INodeViewModel nodeViewModel in Selector.SelectedItems.OfType<INodeViewModel>())
            {
                AddNodeToDynamicNodes(nodeViewModel.Node);
            }
            // Raised once after the loop, even when nothing was added because the selection held
            // no node view models or only nodes already listed.
            DynamicNodesChanged?.Invoke(null, EventArgs.Empty);
        }

        public void AddSelectionToStaticNodes()
        {
            foreach (INodeViewModel nodeViewModel in Selector.SelectedItems.OfType<INodeViewModel>())
            {
                AddNodeToStaticNodes(nodeViewModel.Node);
            }
            // As above, raised once regardless of how many nodes were actually added.
            StaticNodesChanged?.Invoke(null, EventArgs.Empty);
        }

        /// <summary>
        /// This method prepares the type of component that is meant to be added to the dynamic nodes list.
        /// </summary>
        /// <param name="node">The node, that will be added to the dynamic nodes list</param>
        private void AddNodeToDynamicNodes(INode node)
        {
            // Nodes without an ID are never tracked, and a node already in this list is ignored,
            // so repeated adds do nothing.
            if (node == null || String.IsNullOrEmpty(node.ID) || m_DynamicNodes.ContainsKey(node.ID)) return;
            // Clean-up runs before the component is added: CleanFromOtherLists calls
            // RemoveNodeFromStaticNodes on this same node, which removes its component, so doing
            // it afterwards would strip the dynamic component just set. Example: node A in the
            // static list is made dynamic; A leaves the static list and loses its component, then
            // gets the dynamic one and enters the dynamic list.
            CleanIxdedorComponentTypes(node, true);
            CleanFromOtherLists(node.ID, true);
            m_SimulationController.AddOrUpdateIxdedorComponent(node, true);
            // Neither add method raises its own list event; callers do, while removals during
            // clean-up raise the event of the list they changed.
            m_DynamicNodes.Add(node.ID, new Tuple<String, INode>(node.Name,node));
        }

        private void AddNodeToStaticNodes(INode node)
        {
            if (node == null || String.IsNullOrEmpty(node.ID) || m_StaticNodes.ContainsKey(node.ID)) return;
            CleanIxdedorComponentTypes(node, false);
            CleanFromOtherLists(node.ID, false);
            m_SimulationController.AddOrUpdateIxdedorComponent(node, false);
            m_StaticNodes.Add(node.ID, new Tuple<String, INode>(node.Name, node));
        }

        public void RemoveNodeFromDynamicNodes(String id)
        {
            // Removing an unknown or empty ID does nothing and raises no event.
            if (String.IsNullOrEmpty(id) || !m_DynamicNodes.ContainsKey(id)) return;
            if (m_DynamicNodes.TryGetValue(id, out var nodeEntry))
            {
                var node = nodeEntry.Item2;
                m_DynamicNodes.Remove(id);
                // The node's simulation component is removed together with the list entry; a null
                // stored node only loses its entry.
                if (node != null) m_SimulationController.RemoveIxdedorComponent(node);
                DynamicNodesChanged?.Invoke(null, EventArgs.Empty);
            }
        }

        public void RemoveNodeFromStaticNodes(String id)
        {
            if (String.IsNullOrEmpty(id) || !m_StaticNodes.ContainsKey(id)) return;
            if (m_StaticNodes.TryGetValue(id, out var nodeEntry))
            {
                var node = nodeEntry.Item2;
                m_StaticNodes.Remove(id);
                if (node != null) m_SimulationController.RemoveIxdedorComponent(node);
                StaticNodesChanged?.Invoke(null, EventArgs.Empty);
            }
        }

        public Dictionary<String, String> GetDynamicNodes()
        {
            // Builds a new ID-to-name dictionary, so callers cannot change the internal list
            // through the result.
            return m_DynamicNodes.ToDictionary(entry=> entry.Key, entry => entry.Value.Item1);
        }

        public Dictionary<String, String> GetStaticNodes()
        {
            return m_StaticNodes.ToDictionary(entry=> entry.Key, entry => entry.Value.Item1);
        }

        public void ToggleSimulation()
        {
            // Flips the mode flag and the controller's simulation in one call, keeping both in
            // step.
            IsDisassemblyModeActive = !IsDisassemblyModeActive;
            m_SimulationController.ToggleSimulation();
        }

        public bool? GetLicenseStatus()
        {
            // Yields null when no license manager was supplied, otherwise whether the module list
            // contains this entry.
            return m_LicenseManager?.Modules.Contains("Algoryx(IXDEDOR)");
        }

        public void SetInertia(float value)
        {
            // Passed on unchanged; no range check happens here.
            m_SimulationController.SetInertia(value);
        }

        public void OnSceneChanged()
        {
            // Stops a running simulation via the controller only; the mode flag is cleared through
            // its field, not the property setter.
            if (m_SimulationController.IsSimulationActive) m_SimulationController.ToggleSimulation();
            m_IsDisassemblyModeActive = false;
            // Lists are rebuilt from the newly active scene before its node collection is
            // subscribed.
            RefreshListsWithComponentsOfCurrentScene();
            SubscribeToNodeCollectionOfCurrentScene(false);
        }

        public void Reset()
        {
            if (m_SimulationController.IsSimulationActive) m_SimulationController.ToggleSimulation();
            // Clearing the dictionaries leaves any components already on the nodes in place; only
            // the list entries go.
            m_DynamicNodes.Clear();
            m_StaticNodes.Clear();
            m_IsDisassemblyModeActive = false;
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Any change to the top-level node collection, whatever its kind, triggers a full rebuild
        /// of both lists.
        /// </summary>
        private void OnNodesChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            RefreshListsWithComponentsOfCurrentScene();
        }

        /// <summary>
        /// Attaches OnNodesChanged to the active scene's node collection, or detaches it when
        /// unsubscribe is true.
        /// </summary>
        private void SubscribeToNodeCollectionOfCurrentScene(bool unsubscribe = false)
        {
            System.Collections.Specialized.INotifyCollectionChanged nodes = m_Application.GetActiveScene().Nodes;
            if (!unsubscribe) nodes.CollectionChanged += OnNodesChanged;
            else nodes.CollectionChanged -= OnNodesChanged;
        }

        private void UpdateListsForAllNodesRecursive(INode[] nodes)
        {
            foreach (var node in nodes)
            {
                // Children are visited before their parent, so when a parent is added its clean-up
                // step can evict already listed descendants the controller reports. Example: P and
                // its child C both carry dynamic components; C is listed first, then adding P
                // removes C if GetIxdedorComponentTypesInChildren returns it.
                UpdateListsForAllNodesRecursive(node.Children.ToArray());
                var status = m_SimulationController.GetIxdedorComponentStatus(node.Components);
                switch (status) {
                        case ComponentState.Null:
                            // continue skips nodes without a component; their children were
                            // already handled above.
                            continue;
                        case ComponentState.Dynamic:
                            AddNodeToDynamicNodes(node);
                            break;
                        default:
                            AddNodeToStaticNodes(node);
                            break;
                }
            }
        }

        private void RefreshListsWithComponentsOfCurrentScene()
        {
            m_DynamicNodes.Clear();
            m_StaticNodes.Clear();
            // Both events fire right after clearing and before the rebuild, so listeners reading
            // the lists at that moment see them empty.
            DynamicNodesChanged?.Invoke(null, EventArgs.Empty);
            StaticNodesChanged?.Invoke(null, EventArgs.Empty);
            var currentScene = m_Application.GetActiveScene();
            // Nodes already carrying components get them re-applied through
            // AddOrUpdateIxdedorComponent as they are re-added.
            UpdateListsForAllNodesRecursive(currentScene.Nodes.ToArray());
        }

        private void CleanIxdedorComponentTypes(INode node, Boolean isDynamic)
        {
            // The first ancestor the controller reports for this kind is removed from the matching
            // list, which also strips its component and raises that list's event.
            var parentNode = m_SimulationController.GetFirstParentNodeContainingIxdedorComponent(node, isDynamic);
            if (parentNode != null)
            {
                if (isDynamic) RemoveNodeFromDynamicNodes(parentNode.ID);
                else RemoveNodeFromStaticNodes(parentNode.ID);
            }

            var inconsistentChildren = m_SimulationController.GetIxdedorComponentTypesInChildren(node, isDynamic);
            // A null or empty result means there are no descendants to evict.
            if (inconsistentChildren == null || inconsistentChildren.Count < 1) return;
            foreach (var child in inconsistentChildren)
            {
                if (isDynamic) RemoveNodeFromDynamicNodes(child.ID);
                else RemoveNodeFromStaticNodes(child.ID);
            }
        }

        private void CleanFromOtherLists(String id, Boolean isDynamic)
        {
            // Removes the ID from the opposite list only; the list being added to is left alone.
            if (id == null) return;
            if (isDynamic) RemoveNodeFromStaticNodes(id);
            else RemoveNodeFromDynamicNodes(id);
        }

        #endregion
    }
}
