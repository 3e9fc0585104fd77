using CalmeTro.BaseEngine.Interfaces;

namespace CalmeTro.ViewR.Common.UI.Gizmo
{
    /// <summary>
    /// How a user's gizmo is shown: its camera layer, its place relative to the user and the key
    /// that toggles it (None: no key).
    /// </summary>
    public interface IGizmoData
    {
        int GizmoCameraLayer { get; }
        bool ScaleWithDistance { get; }
        bool IsPivotVisible { get; }
        InputGesture.KeyCode ToggleGizmoKey { get; }
        float DistanceToUser { get; }
        float OffsetToRight { get; }
        float MaxValidRayLength { get; }
    }

    public class GizmoData : IGizmoData
    {
        public int GizmoCameraLayer { get; set; }
        public bool ScaleWithDistance { get; set; }
        public bool IsPivotVisible { get; set; }
        public InputGesture.KeyCode ToggleGizmoKey { get; set; }
        public float DistanceToUser { get; set; }
        public float OffsetToRight { get; set; }
        public float MaxValidRayLength { get; set; }
    }
}
