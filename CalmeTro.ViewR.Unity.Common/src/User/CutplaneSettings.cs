using CalmeTro.ViewR.Data.Geometry;

namespace CalmeTro.ViewR.Unity.Common.User
{
    /// <summary>
    /// Where a user's cut plane appears: the offset from its anchor (right, up, forward) and how
    /// it is turned.
    /// </summary>
    public class CutplaneSettings
    {
        public Vector3 PositionOffset { get; set; }
        public CutplaneDirection Direction { get; set; }
    }
}
