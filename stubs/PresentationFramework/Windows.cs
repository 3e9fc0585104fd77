// Stand-in for WPF (PresentationFramework) under Mono, where WPF does not exist: the base class and the
// control types of the plug-in's two windows, so that their types load when the plug-in's installers
// bind them (the windows themselves are not built or shown here), and the message box of its dialogs, which writes its text to the
// console as a host without a screen would and reports that nobody answered.
using System;

namespace System.Windows.Controls
{
    public class UserControl
    {
    }

    public class DataGrid
    {
    }

    public class StackPanel
    {
    }

    public class Expander
    {
    }

    public class Slider
    {
    }
}

namespace System.Windows
{
    public enum MessageBoxButton
    {
        OK = 0,
        YesNo = 4
    }

    public enum MessageBoxResult
    {
        None = 0,
        Yes = 6
    }

    public static class MessageBox
    {
        public static MessageBoxResult Show(string messageBoxText, string caption, MessageBoxButton button)
        {
            Console.WriteLine("[MessageBox] " + caption + ": " + messageBoxText);
            return MessageBoxResult.None;
        }
    }
}
