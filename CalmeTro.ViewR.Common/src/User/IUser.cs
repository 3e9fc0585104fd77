using CalmeTro.ViewR.Common.Selection;
using CalmeTro.ViewR.Data.Geometry;

namespace CalmeTro.ViewR.Common.User
{
    /// <summary>
    /// A person working in the scene, local or remote, with a pose and a selection.
    /// </summary>
    public interface IUser
    {
        string Username { get; }
        Vector3 Position { get; }
        Quaternion Rotation { get; }
        IUserData UserData { get; }
        ISelector Selector { get; }
        object UserHead { get; }
    }
}
