/*
 * Immutable pair of avatar name and display name, set once in the constructor and read-only
 * afterwards.
 */
namespace CalmeTro.ViewR.Collaboration.Avatar
{
public class AvatarChangedEventArgs
{
    public string AvatarName { get; }
    public string DisplayName { get; }

    public AvatarChangedEventArgs(string avatarName, string displayName)
    {
        AvatarName = avatarName;
        DisplayName = displayName;
    }
}
}
