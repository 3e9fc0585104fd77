/*
 * Serialized core settings edited as a Unity asset; each setter stores the field, then calls
 * OnDataChanged with the property's name, so listeners reading the property see the new value.
 */
using CalmeTro.SOFramework;
using CalmeTro.ViewR.Common;
using UnityEngine;

namespace CalmeTro.ViewR.Unity.Common
{
    /// <summary>
    /// The application's core settings, an asset of the "config" bundle. Setting a value reports
    /// its name through DataChanged.
    /// </summary>
    [CreateAssetMenu(fileName = "CoreData", menuName = "CalmeTro/Modules/Core/CoreData")]
    public class CoreData : AbstractData
    {
        /// <summary>
        /// Serialized fields hold the asset's values; cutplane and UI default to on.
        /// </summary>
        [SerializeField] private ApplicationType m_ApplicationType;
        [SerializeField] private Cubemap m_CubeMap;
        [SerializeField] private Material m_SkyBox;
        [SerializeField] private bool m_CutplaneAvailable = true;
        [SerializeField] private bool m_HasUI = true;

        public ApplicationType ApplicationType
        {
            get => m_ApplicationType;
            // Raised on every set, also when the value is unchanged.
            set { m_ApplicationType = value; OnDataChanged(nameof(ApplicationType)); }
        }

        public Cubemap CubeMap
        {
            get => m_CubeMap;
            set { m_CubeMap = value; OnDataChanged(nameof(CubeMap)); }
        }

        public Material SkyBox
        {
            get => m_SkyBox;
            set { m_SkyBox = value; OnDataChanged(nameof(SkyBox)); }
        }

        public bool CutplaneAvailable
        {
            get => m_CutplaneAvailable;
            set { m_CutplaneAvailable = value; OnDataChanged(nameof(CutplaneAvailable)); }
        }

        public bool HasUI
        {
            get => m_HasUI;
            set { m_HasUI = value; OnDataChanged(nameof(HasUI)); }
        }
    }
}
