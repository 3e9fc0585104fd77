/*
 * Makes the rigs of several layouts follow one transform. At start it switches each layout's rig
 * model to world-space positioning. Every frame after that, it writes the target's world position
 * into each rig model's CameraPosition, for AdvancedCameraRig to apply.
 */
using CalmeTro.AdvancedScreenToolkit.Models;
using UnityEngine;

namespace CalmeTro.AdvancedScreenToolkit
{
    public class AdvancedCameraTarget : MonoBehaviour
    {
        [SerializeField]
        private AdvancedLayoutModel[] m_AdvancedLayoutModels;

        [SerializeField]
        private Transform m_Target;

        public AdvancedLayoutModel[] AdvancedLayoutModels { get => m_AdvancedLayoutModels; set => m_AdvancedLayoutModels = value; }
        public Transform Target { get => m_Target; set => m_Target = value; }

        private void Start()
        {
            foreach (var item in m_AdvancedLayoutModels)
            {
                item.AdvancedCameraRigModel.IsCameraPositionLocal = false;
            }
        }

        private void Update()
        {
            foreach (var item in m_AdvancedLayoutModels)
            {
                item.AdvancedCameraRigModel.CameraPosition = Target.position;
            }
        }
    }
}
