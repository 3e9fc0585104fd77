namespace CalmeTro.ViewR.Common.User
{
    /// <summary>
    /// Something that works for one user (as the gizmo does for the user whose selection it moves).
    /// </summary>
    public interface IUserRef
    {
        IUser User { get; set; }
    }
}
