/*
 * Contract for an avatar holder: select by name, load from container bytes, and report changes via
 * OnAvatarChange.
 */
using System;

namespace CalmeTro.ViewR.Collaboration.Avatar
{
public interface IAvatarRepresenter
{
    event EventHandler<AvatarChangedEventArgs> OnAvatarChange;
    void SelectAvatar(string avatarName, string displayName);
    void LoadAvatar(byte[] container);
    string DisplayName { get; }
    string AvatarName { get; }
    int ChangedCount { get; set; }

}
}
