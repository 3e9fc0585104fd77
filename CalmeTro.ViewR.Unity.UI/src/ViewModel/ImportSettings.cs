/*
 * Value holder handed to file readers: a scale factor and an array of reader option strings, both
 * set only in the constructor, with the array stored as given.
 */
using CalmeTro.ViewR.IO.Import;

namespace CalmeTro.ViewR.Unity.UI.ViewModel
{
    /// <summary>
    /// Settings for a file import
    /// </summary>
    class ImportSettings : IFileReaderSettings
    {
        public float Scale { get; private set; }

        public string[] Settings { get; private set; }

        public ImportSettings(float scale, string[] settings)
        {
            Scale = scale;
            Settings = settings;
        }
    }
}
