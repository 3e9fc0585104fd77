using System.Collections.Generic;
using System.Threading.Tasks;

namespace CalmeTro.ViewR.IO.Presenter
{
    /// <summary>
    /// Lets the user pick a file of one of the given formats; the task gives the chosen path.
    /// </summary>
    public interface IFilePicker
    {
        Task<string> OpenFilePickerAsync(List<FileFormat> fileFormats);
    }
}
