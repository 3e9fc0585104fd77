/*
 * Rejoins the command-line arguments with spaces into a save-dialog filter, then prints the chosen
 * path with forward slashes to standard output.
 */
using System;
using System.Windows.Forms;

namespace CalmeTro.ViewR.IO.NativeFileSaver
{
    class Program
    {
        /// <summary>
        /// Windows Forms common dialogs need a single-threaded apartment thread.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            string filter = string.Empty;

            foreach (string arg in args)
            {
                filter = filter + arg + " ";
            }

            // An empty character array makes TrimEnd trim whitespace, which drops the trailing
            // space the loop adds.
            filter = filter.TrimEnd(new char[0]);

            var dialog = new SaveFileDialog
            {
                RestoreDirectory = true,
                Filter = filter,
                FilterIndex = 1,
            };

            // A topmost owner form keeps the dialog above other windows.
            dialog.ShowDialog(new Form() {TopMost = true});

            string result = dialog.FileName;
            result = result.Replace("\\", "/");
            Console.Out.WriteLine(result);
        }
    }
}
