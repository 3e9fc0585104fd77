/*
 * Declares the component view model builder contract, which tests whether a component is handled
 * and then builds it, plus three animation playback states.
 */
using CalmeTro.ViewR.Common.Component;
using CalmeTro.ViewR.Data.Component;
using CalmeTro.ViewR.Data.Hierarchy;

namespace CalmeTro.ViewR.ViewModel.Components
{
    public enum AnimationState
    {
        Playing,
        Stopped,
        Paused
    }

    public interface IComponentViewModelBuilder
    {
        bool CanCreate(IComponent component);
        IComponentViewModel Create(IComponent component, ComponentViewModelBuilderArgs args);
    }
}
