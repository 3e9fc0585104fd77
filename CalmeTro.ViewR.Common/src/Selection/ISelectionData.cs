using System;
using CalmeTro.ViewR.Data;

namespace CalmeTro.ViewR.Common.Selection
{
    /// <summary>
    /// The state of a selection, shared by the selectors that work on it. DataChanged names the
    /// property that changed; ActiveItemChanged is raised only through RaiseActiveItemChangedEvent.
    /// </summary>
    public interface ISelectionData
    {
        event Action<string> DataChanged;
        event EventHandler<ActiveItemChangedEventArgs> ActiveItemChanged;

        ISelectorColors SelectorColors { get; set; }
        SelectionMode SelectionMode { get; set; }
        ISelectable ActiveItem { get; set; }
        ObservableList<ISelectable> SelectedItems { get; }

        void RaiseActiveItemChangedEvent(ActiveItemChangedEventArgs eventArgs);
    }
}
