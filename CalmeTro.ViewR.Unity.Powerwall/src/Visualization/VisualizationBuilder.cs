/*
 * Builds the two visualizations for a layout. One is an instance of the configured prefab carrying
 * a RigVisualization on the camera rig; the other is a new object carrying a ScreenVisualization
 * with the screen outline. Both go on the named layer. Each is initialized and then refreshed
 * before it is returned, so it is already placed.
 */
using CalmeTro.AdvancedScreenToolkit;
using UnityEngine;

namespace CalmeTro.ViewR.Unity.Powerwall.Visualization
{
    public class VisualizationBuilder : IVisualizationBuilder
    {
        private readonly string m_VisualizationLayer;
        private readonly GameObject m_VisualizationPrefab;

        public VisualizationBuilder(string visualizationLayer, GameObject visualizationPrefab)
        {
            m_VisualizationLayer = visualizationLayer;
            m_VisualizationPrefab = visualizationPrefab;
        }

        public IVisualization[] Make(AdvancedLayout advancedLayout)
        {
            var visualizationPrefab = Object.Instantiate(m_VisualizationPrefab);
            // Setting the layer affects only this object, not children of the prefab.
            visualizationPrefab.layer = LayerMask.NameToLayer(m_VisualizationLayer);

            var rigVisualization = visualizationPrefab.AddComponent<RigVisualization>();
            rigVisualization.AdvancedCameraRig = advancedLayout.GetComponentInChildren<AdvancedCameraRig>();
            rigVisualization.AdvancedScreen = advancedLayout.GetComponentInChildren<AdvancedScreen>();
            rigVisualization.Initalize();
            rigVisualization.Refresh();

            var screenVisualizationGameObject = new GameObject("ScreenVisualization");
            screenVisualizationGameObject.layer = LayerMask.NameToLayer(m_VisualizationLayer);

            var screenVisualization = screenVisualizationGameObject.AddComponent<ScreenVisualization>();
            screenVisualization.AdvancedScreen = advancedLayout.GetComponentInChildren<AdvancedScreen>();
            screenVisualization.Initalize();
            screenVisualization.Refresh();

            // The rig visualization comes first, then the screen outline.
            return new IVisualization[] {rigVisualization, screenVisualization};
        }
    }
}
