using UnityEngine;

namespace CalmeTro.AdvancedScreenToolkit
{
    // Advanced Screen Mode
    public enum AdvancedScreenMode
    {
        /// <summary>
        /// No immersive output configured; the rig's default.
        /// </summary>
        None,
        Mono,
        SideBySide,
        TopBottom,
        DualHead,
        // A mono picture like Mono, kept apart because 018 tells it from AdvancedMono2D.
        Static,
        // The names the powerwall service (018) and view (067) use for the rig's modes: a plain
        // 2-D picture has the powerwall cameras off, mono 2-D is one off-axis camera, the stereo
        // modes are side by side and one display per eye, a manually measured screen shows mono.
        TwoD = None,
        AdvancedMono2D = Mono,
        Kiesel = SideBySide,
        AdvancedStereo = DualHead,
        ManualScreen = Mono
    }

    public interface IAdvancedCamera
    {
        /// <summary>
        /// Reapplies camera state after model data changes.
        /// </summary>
        void Refresh();
    }
}
