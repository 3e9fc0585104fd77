/*
 * Shows a native folder picker from a console process and prints the chosen path to standard
 * output.
 */
using System;
using System.Windows.Forms;

namespace CalmeTro.ViewR.IO.NativeFolderPicker
{
    class Program
    {
       /// <summary>
       /// Windows Forms common dialogs need a single-threaded apartment.
       /// </summary>
       [STAThread]
        static void Main()
        { 
           FolderBrowserDialog folderBrowserDialog1 = new FolderBrowserDialog {ShowNewFolderButton = false};

           // A topmost owner form keeps the dialog above other windows.
           folderBrowserDialog1.ShowDialog(new Form{TopMost = true});
           string folder = folderBrowserDialog1.SelectedPath;
           // Backslashes become forward slashes, e.g. C:\Data becomes C:/Data.
           folder = folder.Replace("\\", "/");
           Console.Out.WriteLine(folder);
        }
    }
}
