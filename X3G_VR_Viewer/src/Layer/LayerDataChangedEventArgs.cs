/*
 * Carries the layers a LayerDataChanged notice is about; the array reference is stored as given,
 * not copied.
 */
using System;

namespace X3G_VR_Viewer.Layer
{
    public class LayerDataChangedEventArgs : EventArgs
    {
        public LayerData[] ChangedLayers { get; }

        public LayerDataChangedEventArgs(LayerData[] changedLayers)
        {
            ChangedLayers = changedLayers;
        }
    }
}
