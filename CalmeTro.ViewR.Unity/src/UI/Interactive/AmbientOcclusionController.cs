using UnityEngine;
using CalmeTro.ViewR.Unity.Environment;

namespace CalmeTro.ViewR.Unity.UI.Interactive
{
    /// <summary>
    /// This script enables and disables the SSAO (Screenspace Ambient Occlusion) component.
    /// </summary>
    public class AmbientOcclusionController : ScriptControllerBase
    {
    }
}
