using CalmeTro.ViewR.Data.Geometry;

namespace CalmeTro.ViewR.Common.User
{
    /// <summary>
    /// A user's settings; ConstrainedAxis limits free dragging to these axes.
    /// </summary>
    public interface IUserData
    {
        string Username { get; }
        bool FreeTransformEnabled { get; }
        Axis[] ConstrainedAxis { get; set; }
    }
}
