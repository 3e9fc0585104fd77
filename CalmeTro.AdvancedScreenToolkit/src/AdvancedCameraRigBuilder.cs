/*
 * Creates a GameObject carrying an AdvancedCameraRig and binds it to the layout model, which also
 * subscribes the rig to changes in that model's rig settings.
 */
using UnityEngine;
using CalmeTro.AdvancedScreenToolkit.Models;

namespace CalmeTro.AdvancedScreenToolkit
{
    public class AdvancedCameraRigBuilder
    {
        public AdvancedCameraRig Build(AdvancedLayoutModel layoutModel)
        {
            var result = new GameObject("AdvancedScreenRig", typeof(AdvancedCameraRig)).GetComponent<AdvancedCameraRig>();
            result.AdvancedLayoutModel = layoutModel;
            return result;
        }
    }
}
