/*
 * Holds selection state: the colors, the mode, the active item and an observable list of selected
 * items. Each change to these is reported by name through DataChanged, including edits to the
 * selected list.
 */
using CalmeTro.ViewR.Common.Selection;
using CalmeTro.ViewR.Data;
using System;

namespace CalmeTro.ViewR.Unity.Common.Selection
{
    public class SelectionData : ISelectionData
    {
        private ISelectorColors m_SelectorColors;
        private SelectionMode m_SelectionMode;
        private ISelectable m_ActiveItem;
        private readonly ObservableList<ISelectable> m_SelectedItems = new ObservableList<ISelectable>();

        public event Action<string> DataChanged;
        public event EventHandler<ActiveItemChangedEventArgs> ActiveItemChanged;

        public ISelectorColors SelectorColors { get => m_SelectorColors; set { m_SelectorColors = value; DataChanged?.Invoke("SelectorColors"); } }
        public SelectionMode SelectionMode { get => m_SelectionMode; set { m_SelectionMode = value; DataChanged?.Invoke("SelectionMode"); } }
        public ISelectable ActiveItem { get => m_ActiveItem; set { m_ActiveItem = value; DataChanged?.Invoke("ActiveItem"); } }
        /// <summary>
        /// Removing the handler before adding it keeps exactly one ListChanged subscription however
        /// often the getter is read; list edits are reported as SelectedItems through
        /// OnSelectedItemsChanged.
        /// </summary>
        public ObservableList<ISelectable> SelectedItems { get { m_SelectedItems.ListChanged -= OnSelectedItemsChanged;
                                                                 m_SelectedItems.ListChanged += OnSelectedItemsChanged;
                                                                 return m_SelectedItems; } }

        /// <summary>
        /// The ActiveItem setter does not raise ActiveItemChanged; only this method does, with
        /// arguments the caller builds.
        /// </summary>
        public void RaiseActiveItemChangedEvent(ActiveItemChangedEventArgs eventArgs)
        {
            ActiveItemChanged?.Invoke(this, eventArgs);
        }

        private void OnSelectedItemsChanged(object sender, EventArgs args)
        {
            DataChanged?.Invoke("SelectedItems");
        }
    }
}
