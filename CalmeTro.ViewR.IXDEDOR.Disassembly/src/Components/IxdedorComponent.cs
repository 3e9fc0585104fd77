/*
 * Holds whether a node is a dynamic or static part of the physics simulation and whether the
 * simulation is running for it, with both changes stored through the base class's SetProperty.
 */
using CalmeTro.ViewR.Common;
using CalmeTro.ViewR.Data.Component;

namespace CalmeTro.ViewR.IXDEDOR.Disassembly.Components {
    public class IxdedorComponent : ObservableObject, IComponent {
        private bool m_IsDynamic;
        private bool m_IsActive = false;

        public bool IsDynamic
        {
            get => m_IsDynamic;
            set => SetProperty(ref m_IsDynamic, value);
        }

        public bool IsActive
        {
            get => m_IsActive;
            set => SetProperty(ref m_IsActive, value);
        }

        /// <summary>
        /// The constructor writes the field directly, so setting the kind here goes around
        /// SetProperty; IsActive starts false.
        /// </summary>
        public IxdedorComponent(bool isDynamic) {
            m_IsDynamic = isDynamic;
        }
    }
}
