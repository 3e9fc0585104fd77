/*
 * Component on the root of a built layout; it only holds the layout model from which the hierarchy
 * beneath it was built.
 */
using CalmeTro.AdvancedScreenToolkit.Models;
using UnityEngine;

namespace CalmeTro.AdvancedScreenToolkit
{
    public class AdvancedLayout : MonoBehaviour
    {
        [SerializeField]
        private AdvancedLayoutModel m_advancedLayoutModel;

        public AdvancedLayoutModel AdvancedLayoutModel { get => m_advancedLayoutModel; set => m_advancedLayoutModel = value; }
    }
}
