/*
 * Adds a drag view to a node's GameObject for DragComponentViewModel inputs. The view is
 * initialised with the node's view model as the item to move and with the application type fixed
 * at construction, which selects the set of drag motions.
 */
using CalmeTro.ViewR.Common;
using CalmeTro.ViewR.Common.Component;
using CalmeTro.ViewR.ViewModel;

namespace CalmeTro.ViewR.Unity.View.Components
{
    public class DragComponentViewBuilder : IComponentViewBuilder
    {
        private readonly ApplicationType m_ApplicationType;

        public DragComponentViewBuilder(ApplicationType applicationType)
        {
            m_ApplicationType = applicationType;
        }

        public bool CanCreate(IComponentViewModel obj)
        {
            return obj is DragComponentViewModel;
        }

        public IComponentView Create(IComponentViewModel input, ComponentViewBuilderArgs args)
        {
            var dragComponent = args.NodeView.gameObject.AddComponent<DragComponentView>();
            dragComponent.Init(args.NodeView.NodeViewModel, m_ApplicationType);
            return dragComponent;
        }
    }
}
