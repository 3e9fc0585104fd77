using System.Collections.Generic;
using System.Linq;
using CalmeTro.ViewR.Common.Component;

namespace CalmeTro.ViewR.Unity.View
{
    /// <summary>
    /// Properties for ComponentViewFactory.Create 
    /// Optional for creating IComponentView instances.
    /// </summary>
    public struct ComponentViewBuilderArgs
    {
        /// <summary>
        /// Associated NodeView
        /// </summary>
        public NodeView NodeView { get; set; }
    }

    /// <summary>
    /// Factory that creates IComponentView instances based on IComponentViewBuilders
    /// </summary>
    public class ComponentViewFactory : IComponentViewFactory
    {
        /// <summary>
        /// Keeps the injected order; that order decides which builder wins when several can create
        /// the same view model.
        /// </summary>
        private List<IComponentViewBuilder> m_ComponentViewBuilders { get; set; }

        public ComponentViewFactory(IComponentViewBuilder[] componentViewBuilders)
        {
            // Copies the array, so later changes to the passed array do not affect the factory.
            m_ComponentViewBuilders = componentViewBuilders.ToList();
        }

        /// <summary>
        /// Creates a new IComponentView for the given IComponentViewModel using the first matching builder
        /// </summary>
        public IComponentView Create(IComponentViewModel componentViewModel, ComponentViewBuilderArgs componentViewBuilderArgs)
        {
            var builder = GetBuilderForViewModel(componentViewModel);
            // Returns null when no builder accepts the view model, so callers must handle a null
            // view.
            return builder?.Create(componentViewModel, componentViewBuilderArgs);
        }

        private IComponentViewBuilder GetBuilderForViewModel(IComponentViewModel componentViewModel)
        {
            // The first builder whose CanCreate returns true is used; later matching builders are
            // ignored.
            return m_ComponentViewBuilders.FirstOrDefault(builder => builder.CanCreate(componentViewModel));
        }
    }
}
