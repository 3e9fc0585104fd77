/*
 * Builds views for existing nodes by reusing the node's own GameObject instead of creating one.
 * The object is moved under the parent view's transform, and an ExistingNodeView is added to it
 * through the instantiator and initialised with the component view factory.
 */
using CalmeTro.ViewR.Unity.View;
using CalmeTro.ViewR.ViewModel;
using CalmeTro.ViewR.Unity.Common;
using Zenject;
using UnityEngine;
using System.Data;

namespace CalmeTro.ViewR.IO.ExistingModels
{
    public class ExistingNodeViewBuilder : INodeViewBuilder
    {
        private IComponentViewFactory m_ComponentViewFactory;
        private IZenjectInstantiator m_Instantiator;

        public ExistingNodeViewBuilder(IComponentViewFactory componentViewFactory,
            IZenjectInstantiator instantiator)
        {
            m_ComponentViewFactory = componentViewFactory;
            m_Instantiator = instantiator;
        }

        public NodeView BuildNodeView(INodeViewModel nodeViewModel, NodeView parentNodeView)
        {
            if (nodeViewModel is ExistingNodeViewModel existingNodeViewModel)
            {
                // A root without a parent view keeps its current transform parent.
                if(parentNodeView != null)
                    existingNodeViewModel.ExistingGameObject.transform.parent = parentNodeView.transform;

                var existingNodeView = m_Instantiator.InstantiateComponent<ExistingNodeView>(existingNodeViewModel.ExistingGameObject);
                existingNodeView.Init(existingNodeViewModel, parentNodeView, m_ComponentViewFactory);
                return existingNodeView;
            }
            else
            {
                // Any other view model type is rejected with a DataException.
                throw new DataException("Not an Existing NodeViewModel");
            }
        }
    }
}
