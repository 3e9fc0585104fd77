/*
 * Creates PadComponentViewModels for PadComponents, seeding each one with the component's stored
 * URL and the application passed to the constructor.
 */
using CalmeTro.ViewR.Data.Component;
using CalmeTro.ViewR.Data.Hierarchy;
using CalmeTro.ViewR.ViewModel;
using CalmeTro.ViewR.ViewModel.Components;

namespace CalmeTro.ViewR.Pad
{
    public class PadComponentViewModelBuilder : IComponentViewModelBuilder
    {
        private readonly IApplication m_Application;

        public PadComponentViewModelBuilder(IApplication application)
        {
            m_Application = application;
        }

        public bool CanCreate(IComponent obj)
        {
            return obj is PadComponent;
        }

        public Common.Component.IComponentViewModel Create(IComponent input, ComponentViewModelBuilderArgs args)
        {
            var padComponent = (PadComponent)input;
            // Setting CurrentUrl writes the same value back into the component. Application must
            // be set here because the view builder calls GetActiveScene on it.
            var highlightComponentViewModel = new PadComponentViewModel(padComponent) { CurrentUrl = padComponent.CurrentUrl, Application = m_Application };
            return highlightComponentViewModel;
        }
    }
}
