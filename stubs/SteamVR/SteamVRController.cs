// Stands in for SteamVR's hand controllers behind 077's ControllerModelBase (the controller models
// of the scene's rigs, bound as IController): a controller of the device its Identifier names; with
// no device connected its buttons and axes stay at rest until the host reports an input
// (SetButton, SetAxis), and haptic pulses go nowhere.
using System.Linq;
using CalmeTro.ViewR.Common.Devices;
using CalmeTro.ViewR.Unity.VR;
using UnityEngine;

namespace SteamVR
{
    public class SteamVRController : ControllerModelBase
    {
        /// <summary>Host side: the device reports a button's new state (true: pressed).</summary>
        public void SetButton(ControllerInputIdentifier input, bool pressed) => m_buttons.First(b => b.Identifier == input).ValueChanged?.Invoke(pressed);

        /// <summary>Host side: the device reports a 1D axis's new value (trigger, grip: 0..1).</summary>
        public void SetAxis(ControllerInputIdentifier input, float value) => m_axis1D.First(a => a.Identifier == input).ValueChanged?.Invoke(value);

        /// <summary>Host side: the device reports the trackpad's new touch position (-1..1 per axis).</summary>
        public void SetAxis(ControllerInputIdentifier input, Vector2 value) => m_axis2D.First(a => a.Identifier == input).ValueChanged?.Invoke(value);

        public override void HapticPulse(float duration, float frequency, float amplitutde) { }

        protected override void Update() { }
    }
}
