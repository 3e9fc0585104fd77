/*
 * Creates one node view: a new GameObject is parented under the parent view with its local values
 * kept, NodeView is added through the Zenject instantiator, and Init then binds it and replaces
 * the placeholder name with the view model ID.
 */
using CalmeTro.ViewR.Common.Component;
using CalmeTro.ViewR.Unity.Common;
using CalmeTro.ViewR.Unity.View.Components;
using CalmeTro.ViewR.ViewModel;
using UnityEngine;
using Zenject;

namespace CalmeTro.ViewR.Unity.View
{
    public class NodeViewBuilder : INodeViewBuilder
    {
        private readonly IComponentViewFactory m_ComponentViewFactory;
        private readonly IZenjectInstantiator m_Instantiator;

        public NodeViewBuilder(IComponentViewFactory componentViewFactory, IZenjectInstantiator instantiator)
        {
            m_ComponentViewFactory = componentViewFactory;
            m_Instantiator = instantiator;
        }

        public NodeView BuildNodeView(INodeViewModel nodeViewModel, NodeView parentNodeView)
        {
            var go = new GameObject("NewChild");
            // A null parent leaves the object at the scene root, where SceneView reparents
            // top-level nodes.
            if (parentNodeView != null)
                go.transform.SetParent(parentNodeView.transform, false);
            var nodeView = m_Instantiator.InstantiateComponent<NodeView>(go);
            nodeView.Init(nodeViewModel, parentNodeView, m_ComponentViewFactory);
            return nodeView;
        }
    }
}
