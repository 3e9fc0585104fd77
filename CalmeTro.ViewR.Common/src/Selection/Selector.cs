using System;
using System.Collections.Generic;
using System.Linq;
using CalmeTro.BaseEngine.Interfaces;
using CalmeTro.ViewR.Common.User;
using CalmeTro.ViewR.Data;

namespace CalmeTro.ViewR.Common.Selection
{
    /// <summary>
    /// Selects items in a selection data. A plain Select replaces the selection; with
    /// MultiSelectEnabled and a Control key held it adds the item, or takes it out again when it
    /// is selected already. Selected items hear OnSelect/OnDeselect with this selector's User.
    /// LevelUp selects the active item's SelectableParent and remembers the way back for LevelDown;
    /// any other selection forgets that way.
    /// </summary>
    public class Selector : ISelector
    {
        private readonly ISelectionData m_SelectionData;
        private readonly IInput m_Input;
        private readonly Stack<ISelectable> m_TraversingHistory = new Stack<ISelectable>();

        public event EventHandler<ActiveItemChangedEventArgs> ActiveItemChanged;
        public event EventHandler<SelectedItemsChangedEventArgs> SelectedItemsChanged;

        public Selector(ISelectionData selectionData, IInput input)
        {
            m_SelectionData = selectionData;
            m_Input = input;
            m_SelectionData.ActiveItemChanged += (sender, args) => ActiveItemChanged?.Invoke(this, args);
            m_SelectionData.DataChanged += propertyName =>
            {
                if (propertyName == nameof(ISelectionData.SelectedItems))
                    SelectedItemsChanged?.Invoke(this, new SelectedItemsChangedEventArgs());
            };
        }

        public bool MultiSelectEnabled { get; set; }

        /// <summary>
        /// The user this selector belongs to, passed to the selected items.
        /// </summary>
        public IUser User { get; set; }

        public ObservableList<ISelectable> SelectedItems => m_SelectionData.SelectedItems;
        public ISelectorColors SelectorColors => m_SelectionData.SelectorColors;
        public ISelectable ActiveItem => m_SelectionData.ActiveItem;
        public bool HasTraversingHistory => m_TraversingHistory.Count > 0;

        /// <summary>
        /// An item that is not selectable is ignored.
        /// </summary>
        public void Select(ISelectable selectable)
        {
            if (selectable == null || !selectable.IsSelectable)
                return;

            m_TraversingHistory.Clear();
            bool addToSelection = MultiSelectEnabled && m_Input != null &&
                                  (m_Input.GetKey(InputGesture.KeyCode.LeftControl) || m_Input.GetKey(InputGesture.KeyCode.RightControl));

            if (addToSelection && SelectedItems.Contains(selectable))
            {
                Remove(selectable);
                return;
            }

            m_SelectionData.SelectionMode = addToSelection ? SelectionMode.Multiple : SelectionMode.Single;
            SelectItem(selectable, addToSelection);
        }

        /// <summary>
        /// Takes the item out of the selection; if it was active, the last selected item becomes
        /// active.
        /// </summary>
        public void Remove(ISelectable selectable)
        {
            if (!SelectedItems.Contains(selectable))
                return;

            Deselect(selectable);
            if (ActiveItem == selectable)
                SetActiveItem(SelectedItems.LastOrDefault());
        }

        public void ClearSelection()
        {
            m_TraversingHistory.Clear();
            if (SelectedItems.Count == 0 && ActiveItem == null)
                return;

            foreach (var item in SelectedItems.ToArray())
                Deselect(item);
            SetActiveItem(null);
        }

        public void LevelUp()
        {
            var activeItem = ActiveItem;
            if (activeItem?.SelectableParent == null)
                return;

            m_TraversingHistory.Push(activeItem);
            SelectItem(activeItem.SelectableParent, false);
        }

        public void LevelDown()
        {
            if (m_TraversingHistory.Count == 0)
                return;

            SelectItem(m_TraversingHistory.Pop(), false);
        }

        private void SelectItem(ISelectable selectable, bool addToSelection)
        {
            if (!addToSelection)
            {
                foreach (var item in SelectedItems.ToArray())
                    if (item != selectable)
                        Deselect(item);
            }

            if (!SelectedItems.Contains(selectable))
            {
                SelectedItems.Add(selectable);
                (selectable as ISelectionHandler)?.OnSelect(new SelectionEventArgs(User));
            }

            SetActiveItem(selectable);
        }

        private void Deselect(ISelectable selectable)
        {
            SelectedItems.Remove(selectable);
            (selectable as IDeselectionHandler)?.OnDeselect(new SelectionEventArgs(User));
        }

        private void SetActiveItem(ISelectable selectable)
        {
            m_SelectionData.ActiveItem = selectable;
            m_SelectionData.RaiseActiveItemChangedEvent(new ActiveItemChangedEventArgs(SelectionKind.Standard, selectable));
        }
    }
}
