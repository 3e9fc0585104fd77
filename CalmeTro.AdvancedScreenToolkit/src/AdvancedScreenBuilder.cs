/*
 * Creates a GameObject with an AdvancedScreen, binds it to the layout model and refreshes it once
 * so it takes the model's center and rotation right away.
 */
using CalmeTro.AdvancedScreenToolkit.Models;
using UnityEngine;

namespace CalmeTro.AdvancedScreenToolkit
{
    public class AdvancedScreenBuilder
    {
        public AdvancedScreen Build(AdvancedLayoutModel layoutModel)
        {
            var results = new GameObject("AdvancedScreen", typeof(AdvancedScreen)).GetComponent<AdvancedScreen>();
            results.AdvancedLayoutModel = layoutModel;
            results.Refresh();
            return results;
        }
    }
}
