/*
 * Once at start, loads the configuration file named by a ConfigurationPath asset and applies it to
 * the floor grid, directional light shadows and cutplane texture tiling.
 */
using UnityEngine;

namespace CalmeTro.ViewR.Unity.Configuration.Environment
{
    public class EnvironmentConfigurator : MonoBehaviour
    {
        #region Fields
        public Renderer m_FloorGrid;
        public Light m_DirectionalLight;
        public ConfigurationPath m_ConfigurationPath;
        public Renderer m_CutplaneVisualization;
        #endregion

        public void Start()
        {
            var configuration = CalmeTro.ViewR.Configuration.ConfigurationFile.Load(
                m_ConfigurationPath.ConfigPath);

            m_FloorGrid.enabled = configuration.FloorGridIsActive;
            m_DirectionalLight.shadows = configuration.ShadowsAreActive
                ? LightShadows.Soft
                : LightShadows.None;
            var material = m_CutplaneVisualization.sharedMaterial;
            // Edits the shared material, so every renderer that uses it changes; a modifier of 2
            // turns a tiling of (1,1) into (2,2).
            material.mainTextureScale *= configuration.CutplaneSizeModifier;
        }
    }
}
