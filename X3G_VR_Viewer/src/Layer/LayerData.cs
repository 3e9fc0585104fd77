/*
 * Holds a layer's name and lock flag; every IsLocked assignment raises IsLockedChanged, even when
 * the value is the same.
 */
using System;

namespace X3G_VR_Viewer.Layer
{
    public class LayerData
    {
        public event EventHandler IsLockedChanged;

        public string LayerName { get; }

        private bool m_IsLocked;

        public bool IsLocked
        {
            get => m_IsLocked;
            set
            {
                m_IsLocked = value;
                IsLockedChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public LayerData(string layerName, bool isLocked)
        {
            LayerName = layerName;
            // Goes through the setter, but no handler can be attached yet.
            IsLocked = isLocked;
        }
    }
}
