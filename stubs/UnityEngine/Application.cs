// Stands in for Unity's Application, Debug, Input, Cursor, Display, Resources, JsonUtility,
// TextEditor (clipboard), WWW and QualitySettings. Paths are configurable by the
// host (Application.dataPath/streamingAssetsPath/persistentDataPath have setters); Input is state
// the host sets (Input.SetKey, SetMouseButton, SetButton, SetAxis, mousePosition); Resources hands
// out what the host registered with Resources.Add.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;

namespace UnityEngine
{
    public enum RuntimePlatform { OSXEditor = 0, OSXPlayer = 1, WindowsPlayer = 2, WindowsEditor = 7, LinuxPlayer = 13, LinuxEditor = 16 }

    public static class Application
    {
        static string s_DataPath, s_StreamingAssetsPath, s_PersistentDataPath;
        static string Product => Path.GetFileNameWithoutExtension(System.Reflection.Assembly.GetEntryAssembly()?.Location ?? "Player");

        /// <summary>Host side: the folders a player build has. Defaults: &lt;program&gt;_Data beside the
        /// program, its StreamingAssets, and a folder named after the program in local app data.</summary>
        public static string dataPath
        {
            get => s_DataPath ?? Path.Combine(AppContext.BaseDirectory, Product + "_Data");
            set => s_DataPath = value;
        }
        public static string streamingAssetsPath { get => s_StreamingAssetsPath ?? Path.Combine(dataPath, "StreamingAssets"); set => s_StreamingAssetsPath = value; }
        public static string persistentDataPath
        {
            // The default folder is named after the program alone; a Unity player on Windows uses
            // a LocalLow folder named by company and product.
            get => s_PersistentDataPath ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), Product);
            set => s_PersistentDataPath = value;
        }

        /// <summary>
        /// Always false here, and isPlaying always true, as in a running player; in Unity's editor
        /// isEditor is true and isPlaying is false outside Play mode.
        /// </summary>
        public static bool isEditor => false;
        public static bool isPlaying => true;
        public static RuntimePlatform platform =>
            RuntimeInformation.IsOSPlatform(OSPlatform.Windows) ? RuntimePlatform.WindowsPlayer :
            RuntimeInformation.IsOSPlatform(OSPlatform.OSX) ? RuntimePlatform.OSXPlayer : RuntimePlatform.LinuxPlayer;

        /// <summary>Host side: the last URL given to OpenURL (nothing is opened).</summary>
        public static string LastOpenedURL { get; private set; }
        /// <summary>
        /// Only records and logs the URL; Unity opens it with the system's default handler, such as
        /// the browser.
        /// </summary>
        public static void OpenURL(string url) { LastOpenedURL = url; Debug.Log("Application.OpenURL: " + url); }

        /// <summary>Host side: true once Quit was called; the host ends its frame loop.</summary>
        public static bool QuitRequested { get; private set; }
        /// <summary>
        /// Only sets the flag; Unity's Quit shuts the player down itself.
        /// </summary>
        public static void Quit() => QuitRequested = true;
    }

    public static class Debug
    {
        public static void Log(object message) => Console.Out.WriteLine(message?.ToString() ?? "Null");
        public static void LogFormat(string format, params object[] args) => Log(string.Format(format, args));
        public static void LogWarning(object message) => Console.Error.WriteLine("Warning: " + message);
        public static void LogError(object message) => Console.Error.WriteLine("Error: " + message);
        /// <summary>
        /// The context object is ignored; Unity uses it to highlight that object in the editor when
        /// the message is selected.
        /// </summary>
        public static void LogError(object message, Object context) => LogError(message);
        public static void LogErrorFormat(string format, params object[] args) => LogError(string.Format(format, args));
        public static void LogException(Exception exception) => Console.Error.WriteLine("Exception: " + exception);
        /// <summary>
        /// Both DrawRay overloads do nothing here; Unity draws the ray as a line in the Scene view.
        /// </summary>
        public static void DrawRay(Vector3 start, Vector3 dir) { }
        public static void DrawRay(Vector3 start, Vector3 dir, Color color, float duration) { }
    }

    public enum KeyCode
    {
        None = 0, Backspace = 8, Tab = 9, Clear = 12, Return = 13, Pause = 19, Escape = 27, Space = 32,
        Exclaim = 33, DoubleQuote = 34, Hash = 35, Dollar = 36, Ampersand = 38, Quote = 39, LeftParen = 40, RightParen = 41,
        Asterisk = 42, Plus = 43, Comma = 44, Minus = 45, Period = 46, Slash = 47,
        Alpha0 = 48, Alpha1 = 49, Alpha2 = 50, Alpha3 = 51, Alpha4 = 52, Alpha5 = 53, Alpha6 = 54, Alpha7 = 55, Alpha8 = 56, Alpha9 = 57,
        Colon = 58, Semicolon = 59, Less = 60, Equals = 61, Greater = 62, Question = 63, At = 64,
        LeftBracket = 91, Backslash = 92, RightBracket = 93, Caret = 94, Underscore = 95, BackQuote = 96,
        A = 97, B = 98, C = 99, D = 100, E = 101, F = 102, G = 103, H = 104, I = 105, J = 106, K = 107, L = 108, M = 109,
        N = 110, O = 111, P = 112, Q = 113, R = 114, S = 115, T = 116, U = 117, V = 118, W = 119, X = 120, Y = 121, Z = 122,
        Delete = 127,
        Keypad0 = 256, Keypad1 = 257, Keypad2 = 258, Keypad3 = 259, Keypad4 = 260, Keypad5 = 261, Keypad6 = 262, Keypad7 = 263,
        Keypad8 = 264, Keypad9 = 265, KeypadPeriod = 266, KeypadDivide = 267, KeypadMultiply = 268, KeypadMinus = 269,
        KeypadPlus = 270, KeypadEnter = 271, KeypadEquals = 272,
        UpArrow = 273, DownArrow = 274, RightArrow = 275, LeftArrow = 276, Insert = 277, Home = 278, End = 279, PageUp = 280, PageDown = 281,
        F1 = 282, F2 = 283, F3 = 284, F4 = 285, F5 = 286, F6 = 287, F7 = 288, F8 = 289, F9 = 290, F10 = 291, F11 = 292, F12 = 293,
        F13 = 294, F14 = 295, F15 = 296,
        Numlock = 300, CapsLock = 301, ScrollLock = 302, RightShift = 303, LeftShift = 304, RightControl = 305, LeftControl = 306,
        RightAlt = 307, LeftAlt = 308, RightCommand = 309, RightApple = 309, LeftCommand = 310, LeftApple = 310, LeftWindows = 311, RightWindows = 312,
        AltGr = 313, Help = 315, Print = 316, SysReq = 317, Break = 318, Menu = 319,
        Mouse0 = 323, Mouse1 = 324, Mouse2 = 325, Mouse3 = 326, Mouse4 = 327, Mouse5 = 328, Mouse6 = 329
    }

    public static class Input
    {
        static readonly HashSet<KeyCode> s_Keys = new HashSet<KeyCode>(), s_PrevKeys = new HashSet<KeyCode>();
        static readonly HashSet<string> s_Buttons = new HashSet<string>(), s_PrevButtons = new HashSet<string>();
        static readonly Dictionary<string, float> s_Axes = new Dictionary<string, float>();

        // ---- host side: the devices' state for the coming frame ----
        public static void SetKey(KeyCode key, bool down) { if (down) s_Keys.Add(key); else s_Keys.Remove(key); }
        public static void SetMouseButton(int button, bool down) => SetKey(KeyCode.Mouse0 + button, down);
        public static void SetButton(string name, bool down) { if (down) s_Buttons.Add(name); else s_Buttons.Remove(name); }
        public static void SetAxis(string name, float value) => s_Axes[name] = value;
        internal static void EndFrame()
        {
            s_PrevKeys.Clear(); s_PrevKeys.UnionWith(s_Keys);
            s_PrevButtons.Clear(); s_PrevButtons.UnionWith(s_Buttons);
        }

        public static Vector3 mousePosition { get; set; }
        public static bool GetKey(KeyCode key) => s_Keys.Contains(key);
        public static bool GetKeyDown(KeyCode key) => s_Keys.Contains(key) && !s_PrevKeys.Contains(key);
        public static bool GetKeyUp(KeyCode key) => !s_Keys.Contains(key) && s_PrevKeys.Contains(key);
        public static bool anyKey => s_Keys.Count > 0;
        public static bool anyKeyDown => s_Keys.Any(k => !s_PrevKeys.Contains(k));
        public static bool GetMouseButton(int button) => GetKey(KeyCode.Mouse0 + button);
        public static bool GetMouseButtonDown(int button) => GetKeyDown(KeyCode.Mouse0 + button);
        public static bool GetMouseButtonUp(int button) => GetKeyUp(KeyCode.Mouse0 + button);
        public static bool GetButton(string name) => s_Buttons.Contains(name);
        public static bool GetButtonDown(string name) => s_Buttons.Contains(name) && !s_PrevButtons.Contains(name);
        public static bool GetButtonUp(string name) => !s_Buttons.Contains(name) && s_PrevButtons.Contains(name);
        /// <summary>
        /// An axis never set reads 0 here, where Unity throws an ArgumentException for an axis not
        /// set up in the Input Manager; GetButton and its Down/Up forms likewise give false for
        /// unknown names instead of throwing.
        /// </summary>
        public static float GetAxisRaw(string name) => s_Axes.TryGetValue(name, out var v) ? v : 0f;
    }

    public enum CursorLockMode { None = 0, Locked = 1, Confined = 2 }
    public static class Cursor
    {
        public static CursorLockMode lockState { get; set; }
        public static bool visible { get; set; } = true;
    }

    public class Display
    {
        /// <summary>Host side: the monitors attached (one by default).</summary>
        public static Display[] displays { get; set; } = { new Display() };
        public bool active { get; private set; }
        public int systemWidth { get; set; } = 1920;
        public int systemHeight { get; set; } = 1080;
        internal int renderingWidth = 1920, renderingHeight = 1080;
        public void Activate() => active = true;
        public void Activate(int width, int height, int refreshRate) => active = true;
        public void SetParams(int width, int height, int x, int y) { renderingWidth = width; renderingHeight = height; }
    }

    public static class QualitySettings { public static int antiAliasing { get; set; } }

    public static class Resources
    {
        static readonly Dictionary<string, Object[]> s_Assets = new Dictionary<string, Object[]>(StringComparer.OrdinalIgnoreCase);

        /// <summary>Host side: makes assets loadable under a Resources path (without extension).</summary>
        public static void Add(string path, params Object[] assets) => s_Assets[path] = assets;

        public static T Load<T>(string path) where T : Object => s_Assets.TryGetValue(path, out var a) ? a.OfType<T>().FirstOrDefault() : null;
        public static T[] LoadAll<T>(string path) where T : Object
        {
            string prefix = path.TrimEnd('/');
            return s_Assets.Where(e => prefix.Length == 0 || e.Key.Equals(prefix, StringComparison.OrdinalIgnoreCase) || e.Key.StartsWith(prefix + "/", StringComparison.OrdinalIgnoreCase))
                           .SelectMany(e => e.Value).OfType<T>().ToArray();
        }
    }

    public static class JsonUtility
    {
        public static string ToJson(object obj) => ToJson(obj, false);
        public static string ToJson(object obj, bool prettyPrint) => MiniJson.Write(obj, prettyPrint);
        public static T FromJson<T>(string json)
        {
            var type = typeof(T);
            if (typeof(Object).IsAssignableFrom(type)) throw new ArgumentException("Cannot deserialize JSON to new instances of type '" + type.Name + ".'");
            var obj = Activator.CreateInstance(type, true);
            MiniJson.Overwrite(json, obj);
            return (T)obj;
        }
        public static void FromJsonOverwrite(string json, object objectToOverwrite) => MiniJson.Overwrite(json, objectToOverwrite);
    }

    // The system clipboard is a device: the stand-in keeps the copied text (host side: Clipboard).
    public class TextEditor
    {
        public static string Clipboard { get; private set; } = "";
        public string text { get; set; } = "";
        bool m_All;
        public void SelectAll() => m_All = true;
        public void Copy() { if (m_All) Clipboard = text ?? ""; }
    }

    public class WWW
    {
        public static string EscapeURL(string s) => Uri.EscapeDataString(s ?? "").Replace("%20", "+");
    }
}
