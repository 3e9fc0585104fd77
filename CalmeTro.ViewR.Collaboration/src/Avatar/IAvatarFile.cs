/*
 * Contract for locating avatar files: named file and directory strings, lookup of an avatar's
 * container path and file name, and reading its bytes.
 */
namespace CalmeTro.ViewR.Collaboration.Avatar
{
public interface IAvatarFile
{
    string Default { get; }
    string TextureJpg { get; }
    string ModelZip { get; }
    string BlendshapesZip { get; }
    string PhotoJpg { get; }
    string ViewRDirectory { get; }
    string AvatarDirectory { get; }

    bool GetAvatarContainerPath(string avatarName, out string avatarPath);

    string GetAvatarContainerFileName(string avatarName);

    byte[] GetAvatarBytes(string avatarName);

    string GetStreamingAssetPath();
}
}
