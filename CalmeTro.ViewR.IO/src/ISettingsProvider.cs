/*
 * Contract for looking up a settings string for a file path.
 */
namespace CalmeTro.ViewR.IO
{
    public interface ISettingsProvider
    {
        string GetSettingsForFile(string filePath);
    }
}
