/*
 * Chooses a view model builder for a component. The builders given at construction are copied into
 * a list, and Create asks each one in list order whether it CanCreate the component, using the
 * first that agrees.
 */
using System.Collections.Generic;
using System.Linq;
using CalmeTro.ViewR.Common.Component;
using CalmeTro.ViewR.Data.Component;

namespace CalmeTro.ViewR.ViewModel.Components
{
    public class ComponentViewModelFactory : IComponentViewModelFactory
    {
        private readonly List<IComponentViewModelBuilder> m_ViewModelBuilders;

        public List<IComponentViewModelBuilder> ViewModelBuilders => m_ViewModelBuilders;

        public ComponentViewModelFactory( IComponentViewModelBuilder[] viewModelBuilders )
        {
            m_ViewModelBuilders = viewModelBuilders.ToList();
        }

        public IComponentViewModel Create(IComponent component, INodeViewModel nodeViewModel)
        {
            var builder = GetBuilderForComponent(component);

            // Returns null when no builder accepts the component, so callers must handle a missing
            // view model.
            return builder?.Create(component,
                new ComponentViewModelBuilderArgs {NodeViewModel = nodeViewModel});
        }

        private IComponentViewModelBuilder GetBuilderForComponent(IComponent component)
        {
            return m_ViewModelBuilders.FirstOrDefault(builder => builder.CanCreate(component));
        }
    }
}
