using System;
using CalmeTro.ViewR.Data;

namespace CalmeTro.ViewR.Common.Selection
{
    /// <summary>
    /// A user's selection: the selected items and the active one among them. LevelUp moves the
    /// active item to its SelectableParent, LevelDown back along that path.
    /// </summary>
    public interface ISelector
    {
        event EventHandler<ActiveItemChangedEventArgs> ActiveItemChanged;
        event EventHandler<SelectedItemsChangedEventArgs> SelectedItemsChanged;

        ObservableList<ISelectable> SelectedItems { get; }
        ISelectorColors SelectorColors { get; }
        ISelectable ActiveItem { get; }
        bool HasTraversingHistory { get; }

        void Select(ISelectable selectable);
        void Remove(ISelectable selectable);
        void ClearSelection();
        void LevelUp();
        void LevelDown();
    }
}
