/*
 * Holds the visualizations a builder makes for a layout and refreshes them; PowerwallView uses
 * HasVisualization to build them once and refreshes them on every screen build.
 */
using CalmeTro.AdvancedScreenToolkit;

namespace CalmeTro.ViewR.Unity.Powerwall.Visualization
{
    public class VisualizationHandler
    {
        private readonly IVisualizationBuilder m_VisualizationBuilder;

        /// <summary>
        /// Null until AddVisualization runs; RefreshVisualizations then does nothing.
        /// </summary>
        private IVisualization[] m_Visualizations;

        public VisualizationHandler(IVisualizationBuilder visualizationBuilder)
        {
            m_VisualizationBuilder = visualizationBuilder;
        }

        /// <summary>
        /// Set to true by AddVisualization; it can also be set from outside.
        /// </summary>
        public bool HasVisualization { get; set; }

        public void AddVisualization(AdvancedLayout advancedLayout)
        {
            // Each call replaces the array with a new build from the builder.
            m_Visualizations = m_VisualizationBuilder.Make(advancedLayout);

            HasVisualization = true;
        }

        public void RefreshVisualizations()
        {
            if (m_Visualizations != null)
            {
                foreach (var visualization in m_Visualizations)
                {
                    visualization.Refresh();
                }
            }
        }
    }
}
