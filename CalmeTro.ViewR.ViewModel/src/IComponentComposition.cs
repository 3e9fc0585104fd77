/*
 * Exposes the component container of an object built from components.
 */
namespace CalmeTro.ViewR.ViewModel
{
    public interface IComponentComposition
    {
        IComponentContainer ComponentContainer { get; }
    }
}
