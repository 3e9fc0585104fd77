using System;

namespace X3G_VR_Viewer.Layer
{
    /// <summary>
    /// Holds, updates and provides layer data.
    /// </summary>
    public interface ILayerDataContainer
    {
        /// <summary>
        /// Raised if the layer data has been changed.
        /// </summary>
        event EventHandler<LayerDataChangedEventArgs> LayerDataChanged;

        /// <summary>
        /// Returns the current layer data
        /// </summary>
        LayerData[] GetLayerData();

        /// <summary>
        /// Sets the layer data. Raises LayerDataChanged event.
        /// </summary>
        void SetLayerData(LayerData[] layerData);
    }
}
