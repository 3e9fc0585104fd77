// Stands in for SteamVR's headset presence behind 077's IHMDActivityLevelProvider (a component of
// the HMD rig): it reports what the host sets; with no headset connected SteamVR knows no presence
// (Unknown).
using CalmeTro.ViewR.Unity.VR;
using UnityEngine;

namespace SteamVR
{
    public class SteamVRHMDActivityLevelProvider : MonoBehaviour, IHMDActivityLevelProvider
    {
        /// <summary>Host side: the headset's proximity sensor state.</summary>
        public UserPresenceState Presence { get; set; } = UserPresenceState.Unknown;

        public UserPresenceState GetHMDUserPresenceState() => Presence;
    }
}
