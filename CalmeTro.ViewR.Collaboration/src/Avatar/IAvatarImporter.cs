/*
 * Contract for avatar import from a settable path, with status and deletion.
 */
namespace CalmeTro.ViewR.Collaboration.Avatar
{
public interface IAvatarImporter
{
    string ImportPath { get; set; }
    string ImportStatus { get; }
    
    void DeleteAvatar(string name);
}
}
