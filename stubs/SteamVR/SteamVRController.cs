// Stands in for SteamVR's hand controllers behind 077's ControllerModelBase (the controller models
// of the scene's rigs, bound as IController): a controller of the device its Identifier names; with
// no device connected its buttons and axes stay at rest and haptic pulses go nowhere.
using CalmeTro.ViewR.Unity.VR;

namespace SteamVR
{
    public class SteamVRController : ControllerModelBase
    {
        public override void HapticPulse(float duration, float frequency, float amplitutde) { }

        protected override void Update() { }
    }
}
