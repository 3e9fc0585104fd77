/*
 * Exposes the layer container to the layer window's bindings. LockableLayers reads and writes
 * through the container, and every container change is re-announced as a LockableLayers property
 * change. Keyboard toggling and the SelectAll and DeselectAll commands edit the records returned
 * by the container, then hand that same array back through SetLayerData so listeners are notified.
 * SelectedItem is a plain index that the key handler uses into the container's current list.
 */
using System.Linq;
using System.Windows.Input;
using X3G_VR_Viewer.Actions;
using X3G_VR_Viewer.View;

namespace X3G_VR_Viewer.Layer
{
    public class LayerViewModel : ILayerViewModel, System.ComponentModel.INotifyPropertyChanged
    {
        public ILocalizationHandler LocalizationHandler => m_LocalizationHandler;

        public LayerData[] LockableLayers
        {
            get
            {
                return m_LayerDataContainer.GetLayerData();
            }
            set
            {
                m_LayerDataContainer.SetLayerData(value);
                // SetLayerData already raises LayerDataChanged, which HandleLayerDataChanged turns
                // into this same notice, so setting the property announces it twice.
                OnPropertyChanged("LockableLayers");
            }
        }

        public int SelectedItem
        {
            get => m_SelectedItem;
            set
            {
                m_SelectedItem = value;
                OnPropertyChanged("SelectedItem");
            }
        }

        public ICommand SelectAll { get; }
        public ICommand DeselectAll { get; }

        private readonly ILocalizationHandler m_LocalizationHandler;
        private readonly ILayerDataContainer m_LayerDataContainer;
        private readonly IActionRegistry m_ActionRegistry;
        private int m_SelectedItem;
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        public LayerViewModel(ILocalizationHandler localizationHandler, ILayerDataContainer layerDataContainer)
        {
            m_LocalizationHandler = localizationHandler;
            m_LayerDataContainer = layerDataContainer;
            m_LayerDataContainer.LayerDataChanged += HandleLayerDataChanged;
            SelectAll = new RelayCommand(HandleSelectAll, null);
            DeselectAll = new RelayCommand(HandleDeselectAll, null);
        }

        public string[] GetLockedLayers()
        {
            return LockableLayers.Where(s => s.IsLocked).Select(s => s.LayerName).ToArray();
        }

        public bool HandlePreviewKeyPressed(System.Windows.Input.Key key)
        {
            // Space or Return toggles the lock of the row at SelectedItem; returning true lets the
            // window mark the key as handled.
            if (key == Key.Space || key == Key.Return || key == Key.Return)
            {
                var lockableLayers = m_LayerDataContainer.GetLayerData();
                // An index past the end, for example 5 with 3 layers, leaves the key unhandled.
                if (m_SelectedItem >= lockableLayers.Length)
                    return false;
                var item = lockableLayers[m_SelectedItem];
                item.IsLocked = !item.IsLocked;
                m_LayerDataContainer.SetLayerData(lockableLayers);
                return true;
            }
            return false;
        }

        private void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        private void HandleLayerDataChanged(object sender, System.EventArgs e)
        {
            OnPropertyChanged("LockableLayers");
        }

        private void HandleSelectAll(object obj)
        {
            ChangeAllLayers(true);
        }

        private void HandleDeselectAll(object obj)
        {
            ChangeAllLayers(false);
        }

        /// <summary>
        /// SelectAll locks and DeselectAll unlocks every layer; each assignment already raises a
        /// single-layer notice before SetLayerData reports the whole array.
        /// </summary>
        private void ChangeAllLayers(bool isLocked)
        {
            var layerData = m_LayerDataContainer.GetLayerData();
            foreach (var layer in layerData)
            {
                layer.IsLocked = isLocked;
            }
            m_LayerDataContainer.SetLayerData(layerData);
        }
    }
}
