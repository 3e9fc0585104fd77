/*
 * Optional callbacks for selectable items; Selector calls them on selecting or deselecting.
 */
namespace CalmeTro.ViewR.Common.Selection
{
    public interface ISelectionHandler
    {
        void OnSelect(SelectionEventArgs e);
    }

    public interface IDeselectionHandler
    {
        void OnDeselect(SelectionEventArgs e);
    }
}
