using CalmeTro.ViewR.Unity.Environment;
using UnityEngine;
using UnityEngine.Rendering;


namespace CalmeTro.ViewR.Unity.UI.Interactive
{
    /// <summary>
    /// This script enables the components of type Postprocessing Behaviour if they would be activated by the UI.
    /// </summary>
    public class BloomController : ScriptControllerBase
    {
        /// <summary>
        /// Bloom components start disabled, unlike the base default of enabled.
        /// </summary>
        protected override bool StartState => false;
    }
}
