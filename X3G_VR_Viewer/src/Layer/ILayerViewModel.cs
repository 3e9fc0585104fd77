using System.ComponentModel;
using System.Windows.Input;

namespace X3G_VR_Viewer.Layer
{
    /// <summary>
    /// Backs the layer window; GetLockedLayers returns the names of the layers currently checked.
    /// </summary>
    public interface ILayerViewModel
    {
        event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The layers that can be locked.
        /// </summary>
        LayerData[] LockableLayers { get; set; }

        /// <summary>
        /// Check or uncheck every lockable layer at once.
        /// </summary>
        ICommand SelectAll { get; }
        ICommand DeselectAll { get; }

        int SelectedItem { get; set; }

        /// <summary>
        /// Get the actually locked layers.
        /// </summary>
        string[] GetLockedLayers();

        /// <summary>
        /// PreviewKeyPressed-Handler
        /// </summary>
        /// <param name="key">The pressed key.</param>
        /// <returns>True if an action should be canceled, otherwise false.</returns>
        bool HandlePreviewKeyPressed(Key key);
    }
}
