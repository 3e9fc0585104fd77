namespace CalmeTro.ViewR.Common.User
{
    /// <summary>
    /// Something that belongs to a user (e.g. a user's gizmo).
    /// </summary>
    public interface IUserRef
    {
        IUser User { get; }
    }
}
