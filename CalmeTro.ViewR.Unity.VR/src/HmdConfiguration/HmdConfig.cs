/*
 * Holds per-headset ray and UI offsets plus a trackables flag, filled from a JSON profile by
 * JsonUtility.
 */
using System;
using UnityEngine;

namespace CalmeTro.ViewR.Unity.VR.HmdConfiguration
{
    [Serializable]
    public class HmdConfig
    {
        public Vector3 RayOffsetTranslation;
        public Quaternion RayOffsetRotation;
        public Vector3 UiOffsetTranslation;
        public Quaternion UiOffsetRotation;
        public bool SupportsTrackables;
    }
}
