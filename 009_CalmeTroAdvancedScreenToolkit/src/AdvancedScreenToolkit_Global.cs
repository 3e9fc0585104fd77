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
        DualHead
    }

    public interface IAdvancedCamera
    {
        /// <summary>
        /// Reapplies camera state after model data changes.
        /// </summary>
        void Refresh();
    }
}
