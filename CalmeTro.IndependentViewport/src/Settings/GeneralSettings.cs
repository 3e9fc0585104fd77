/*
 * Holds shared viewport options: pointer length, whether walk mode is on, and a grey button tint.
 */
using UnityEngine;

namespace CalmeTro.IndependentViewport.Settings
{
    public class GeneralSettings
    {
        public float PointerLength = 1000;
        public bool WalkModeActive = false;
        public Color ButtonImageColor = new Color(0.5f, 0.5f, 0.5f);
    }
}
