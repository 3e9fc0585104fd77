/*
 * Contract for choosing which reader handles a given path.
 */
namespace CalmeTro.ViewR.IO.Import
{
    public interface IFileReaderFactory
    {
        IFileReader Make(string filepath);
    }
}
