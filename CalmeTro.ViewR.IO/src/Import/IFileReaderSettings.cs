/*
 * Reader settings: a scale factor and an array of setting strings.
 */
namespace CalmeTro.ViewR.IO.Import
{
    public interface IFileReaderSettings
    {
        float Scale { get; }
        string[] Settings { get; }
    }
}
