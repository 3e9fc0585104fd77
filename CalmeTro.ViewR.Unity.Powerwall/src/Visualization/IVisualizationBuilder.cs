/*
 * Declares a builder whose Make call turns one AdvancedLayout into an array of IVisualization
 * objects.
 */
using CalmeTro.AdvancedScreenToolkit;

namespace CalmeTro.ViewR.Unity.Powerwall.Visualization
{
    public interface IVisualizationBuilder
    {
        IVisualization[] Make(AdvancedLayout advancedLayout);
    }
}
