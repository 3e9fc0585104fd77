/*
 * A ScriptableObject asset, created from the CalmeTro/AdvancedLayoutModel asset menu. It bundles
 * one screen model, one camera rig model and an array of camera models under a layout ID. The
 * pointer reads the screen model's Size through an AdvancedScreen's layout.
 */
using System;
using UnityEngine;

namespace CalmeTro.AdvancedScreenToolkit.Models
{
	[System.Serializable]
	[CreateAssetMenu(menuName = "CalmeTro/AdvancedLayoutModel", fileName = "AdvancedLayoutModel")]
	public class AdvancedLayoutModel : ScriptableObject
	{
        // ==========================================================
        // Serialized Fields
        // ==========================================================

        [SerializeField]
		private string m_LayoutID = "AdvancedLayout";

        public string LayoutID { get => m_LayoutID; set => m_LayoutID = value; }

        // ==========================================================
        // Serialized Fields
        // ==========================================================
        [SerializeField]
        private AdvancedScreenModel m_AdvancedScreenModel = new AdvancedScreenModel();

        /// <summary>
        /// Unlike the sub-models, these setters raise no DataChanged. After a new instance is
        /// swapped in, listeners subscribed to the old one get no events from the new one.
        /// </summary>
        public AdvancedScreenModel AdvancedScreenModel { get => m_AdvancedScreenModel; set => m_AdvancedScreenModel = value; }

        // ==========================================================
        // Serialized Fields
        // ==========================================================
        [SerializeField]
        private AdvancedCameraRigModel m_AdvancedScreenRigModel = new AdvancedCameraRigModel();

        public AdvancedCameraRigModel AdvancedCameraRigModel { get => m_AdvancedScreenRigModel; set => m_AdvancedScreenRigModel = value; }

        // ==========================================================
        // Serialized Fields
        // ==========================================================
        [SerializeField]
        private AdvancedCameraModel[] m_AdvancedCameraModels = new AdvancedCameraModel[] { new AdvancedCameraModel(), new AdvancedCameraModel() };

        public AdvancedCameraModel[] AdvancedCameraModels 
        { 
            get => m_AdvancedCameraModels; 
            set => m_AdvancedCameraModels = value; 
        }
    }
}
