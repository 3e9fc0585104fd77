/*
 * Argument bundle carrying the node view model a component view model is built for.
 */
namespace CalmeTro.ViewR.ViewModel
{
    public struct ComponentViewModelBuilderArgs
    {
        public INodeViewModel NodeViewModel { get; set; }
    }
}
