using CalmeTro.ViewR.Common.Component;

namespace CalmeTro.ViewR.Unity.View
{
    /// <summary>
    /// Builds the view of one kind of component view model; ComponentViewFactory asks each builder
    /// in turn through CanCreate.
    /// </summary>
    public interface IComponentViewBuilder
    {
        bool CanCreate(IComponentViewModel componentViewModel);

        IComponentView Create(IComponentViewModel componentViewModel, ComponentViewBuilderArgs args);
    }
}
