/*
 * Opens a file-picker whose filter is rebuilt from the command-line arguments, then writes the
 * chosen path, with forward slashes, to standard output for the calling process to read.
 */
using System;
using System.Windows.Forms;

namespace CalmeTro.ViewR.IO.NativFileLoader
{
    class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            string filter = string.Empty;

            foreach (string arg in args)
            {
                filter += arg + " ";
            }

            // Drops the single space left after the last argument.
            filter = filter.TrimEnd();

            OpenFileDialog d = new OpenFileDialog
            {
                RestoreDirectory = true,
                Filter = filter,
                FilterIndex = 1
            };

            // The throwaway TopMost owner form keeps the dialog in front of other windows.
            d.ShowDialog(new Form {TopMost = true});

            // Stays empty if the dialog is cancelled, so an empty line is printed.
            string selFile = d.FileName;

            selFile = selFile.Replace("\\", "/");

            Console.Out.WriteLine(selFile);
        }
    }
}
