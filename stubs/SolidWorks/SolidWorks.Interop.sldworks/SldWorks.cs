// Stand-in for SolidWorks.Interop.sldworks ISldWorks/SldWorks (the SolidWorks application): the
// members ViewR's add-in (082, 083) calls, the application events it attaches to, and what a host
// program needs to play SolidWorks' part (the active document, the messages shown to the user and
// the ribbon callbacks, called by name on the object the add-in registered).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace SolidWorks.Interop.sldworks
{
    public interface ISldWorks
    {
        object ActiveDoc { get; }

        bool Visible { get; set; }

        bool UserControl { get; set; }

        CommandManager GetCommandManager(int cookie);

        bool SetAddinCallbackInfo2(int moduleHandle, object callbacks, int cookie);

        void SendMsgToUser(string message);

        void GetBuildNumbers2(out string baseVersion, out string currentVersion, out string hotFixes);
    }

    public class SldWorks : ISldWorks
    {
        public event Func<int> ActiveDocChangeNotify;
        public event Func<string, string, int> DocumentLoadNotify2;
        public event Func<object, int, string, int> FileNewNotify2;
        public event Func<int> ActiveModelDocChangeNotify;
        public event Func<string, int> FileOpenPostNotify;
        public event Func<string, int> FileOpenPreNotify;
        public event Func<string, int> FileOpenNotify2;
        public event Func<string, int> NonNativeFileOpenNotify;
        public event Func<string, int> BackgroundProcessingEndNotify;
        public event Func<int> OnIdleNotify;

        /// <summary>
        /// The document a host program has open (a ModelDoc2, PartDoc or AssemblyDoc), or null.
        /// </summary>
        public object ActiveDoc { get; set; }

        public bool Visible { get; set; }

        public bool UserControl { get; set; }

        public string[] BuildNumbers { get; set; } = { "2021", "0", "0" };

        public CommandManager CommandManager { get; } = new CommandManager();

        /// <summary>
        /// Every message the add-in showed the user, in order.
        /// </summary>
        public List<string> Messages { get; } = new List<string>();

        /// <summary>
        /// The object whose methods the ribbon callbacks name (SetAddinCallbackInfo2).
        /// </summary>
        public object Callbacks { get; private set; }

        public CommandManager GetCommandManager(int cookie)
        {
            return CommandManager;
        }

        public bool SetAddinCallbackInfo2(int moduleHandle, object callbacks, int cookie)
        {
            Callbacks = callbacks;
            return true;
        }

        public void SendMsgToUser(string message)
        {
            Messages.Add(message);
        }

        public void GetBuildNumbers2(out string baseVersion, out string currentVersion, out string hotFixes)
        {
            baseVersion = BuildNumbers[0];
            currentVersion = BuildNumbers[1];
            hotFixes = BuildNumbers[2];
        }

        /// <summary>
        /// Calls a callback as SolidWorks does on a click or an enable check: "Name" or
        /// "Name(arg, ...)" names a public method of Callbacks; the arguments are converted to its
        /// parameter types. SolidWorks calls them through COM late binding (IDispatch), which matches
        /// names without regard to case.
        /// </summary>
        public object InvokeCallback(string callback)
        {
            string name = callback;
            string[] args = new string[0];
            int open = callback.IndexOf('(');
            if (open >= 0)
            {
                name = callback.Substring(0, open);
                string inner = callback.Substring(open + 1, callback.LastIndexOf(')') - open - 1);
                args = inner.Trim().Length == 0 ? new string[0] : inner.Split(',');
            }

            MethodInfo method = Callbacks.GetType().GetMethods().First(m => string.Equals(m.Name, name, StringComparison.OrdinalIgnoreCase) && m.GetParameters().Length == args.Length);
            object[] values = method.GetParameters()
                .Select((p, i) => Convert.ChangeType(args[i].Trim(), p.ParameterType, CultureInfo.InvariantCulture))
                .ToArray();
            return method.Invoke(Callbacks, values);
        }

        public int RaiseActiveDocChangeNotify() => ActiveDocChangeNotify?.Invoke() ?? 0;
        public int RaiseDocumentLoadNotify2(string docTitle, string docPath) => DocumentLoadNotify2?.Invoke(docTitle, docPath) ?? 0;
        public int RaiseFileNewNotify2(object newDoc, int docType, string templateName) => FileNewNotify2?.Invoke(newDoc, docType, templateName) ?? 0;
        public int RaiseActiveModelDocChangeNotify() => ActiveModelDocChangeNotify?.Invoke() ?? 0;
        public int RaiseFileOpenPostNotify(string fileName) => FileOpenPostNotify?.Invoke(fileName) ?? 0;
        public int RaiseFileOpenPreNotify(string fileName) => FileOpenPreNotify?.Invoke(fileName) ?? 0;
        public int RaiseFileOpenNotify2(string fileName) => FileOpenNotify2?.Invoke(fileName) ?? 0;
        public int RaiseNonNativeFileOpenNotify(string fileName) => NonNativeFileOpenNotify?.Invoke(fileName) ?? 0;
        public int RaiseBackgroundProcessingEndNotify(string fileName) => BackgroundProcessingEndNotify?.Invoke(fileName) ?? 0;
        public int RaiseOnIdleNotify() => OnIdleNotify?.Invoke() ?? 0;
    }
}
