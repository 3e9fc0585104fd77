// Stands in for Unity's Application, Debug, Input, Cursor, Screen, Display, Resources,
// JsonUtility, TextEditor (clipboard), WWW and the settings classes. Paths are configurable by the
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
    public enum RuntimePlatform
    {
        OSXEditor = 0, OSXPlayer = 1, WindowsPlayer = 2, WindowsEditor = 7, IPhonePlayer = 8, Android = 11,
        LinuxPlayer = 13, LinuxEditor = 16, WebGLPlayer = 17, WSAPlayerX86 = 18, WSAPlayerX64 = 19, WSAPlayerARM = 20
    }
    public enum LogType { Error = 0, Assert = 1, Warning = 2, Log = 3, Exception = 4 }

    public static class Application
    {
        static string s_DataPath, s_StreamingAssetsPath, s_PersistentDataPath, s_TemporaryCachePath;

        public static string productName { get; set; } = "ViewR";
        public static string companyName { get; set; } = "DefaultCompany";
        public static string version { get; set; } = "1.0";
        public static string unityVersion => "2019.4.0f1";
        public static string identifier => "com." + companyName + "." + productName;

        public static string dataPath
        {
            get => s_DataPath ?? (s_DataPath = Path.Combine(AppContext.BaseDirectory, productName + "_Data"));
            set => s_DataPath = value;
        }
        public static string streamingAssetsPath
        {
            get => s_StreamingAssetsPath ?? Path.Combine(dataPath, "StreamingAssets");
            set => s_StreamingAssetsPath = value;
        }
        public static string persistentDataPath
        {
            get => s_PersistentDataPath ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), companyName, productName);
            set => s_PersistentDataPath = value;
        }
        public static string temporaryCachePath
        {
            get => s_TemporaryCachePath ?? Path.Combine(Path.GetTempPath(), companyName, productName);
            set => s_TemporaryCachePath = value;
        }

        public static bool isEditor => false;
        public static bool isPlaying => true;
        public static bool isFocused => true;
        public static bool isBatchMode => true;
        public static bool runInBackground { get; set; }
        public static int targetFrameRate { get; set; } = -1;
        public static SystemLanguage systemLanguage => SystemLanguage.English;
        public static RuntimePlatform platform =>
            RuntimeInformation.IsOSPlatform(OSPlatform.Windows) ? RuntimePlatform.WindowsPlayer :
            RuntimeInformation.IsOSPlatform(OSPlatform.OSX) ? RuntimePlatform.OSXPlayer : RuntimePlatform.LinuxPlayer;

        public delegate void LogCallback(string condition, string stackTrace, LogType type);
        public static event LogCallback logMessageReceived;
        public static event LogCallback logMessageReceivedThreaded;
        public static event Action quitting;
        internal static void RaiseLog(string message, string stack, LogType type)
        {
            logMessageReceived?.Invoke(message, stack, type);
            logMessageReceivedThreaded?.Invoke(message, stack, type);
        }

        /// <summary>Last URL passed to OpenURL (nothing is opened).</summary>
        public static string LastOpenedURL { get; private set; }
        public static void OpenURL(string url) { LastOpenedURL = url; Debug.Log("Application.OpenURL: " + url); }

        /// <summary>True after Quit was called; the host ends its frame loop.</summary>
        public static bool QuitRequested { get; private set; }
        public static void Quit() => Quit(0);
        public static void Quit(int exitCode) { QuitRequested = true; quitting?.Invoke(); }
    }

    public enum SystemLanguage { English = 10, German = 15, Unknown = 42 }

    public static class Debug
    {
        public static bool isDebugBuild => true;
        public static void Log(object message) => Write(LogType.Log, message);
        public static void Log(object message, Object context) => Write(LogType.Log, message);
        public static void LogFormat(string format, params object[] args) => Write(LogType.Log, string.Format(format, args));
        public static void LogFormat(Object context, string format, params object[] args) => Write(LogType.Log, string.Format(format, args));
        public static void LogWarning(object message) => Write(LogType.Warning, message);
        public static void LogWarning(object message, Object context) => Write(LogType.Warning, message);
        public static void LogWarningFormat(string format, params object[] args) => Write(LogType.Warning, string.Format(format, args));
        public static void LogError(object message) => Write(LogType.Error, message);
        public static void LogError(object message, Object context) => Write(LogType.Error, message);
        public static void LogErrorFormat(string format, params object[] args) => Write(LogType.Error, string.Format(format, args));
        public static void LogErrorFormat(Object context, string format, params object[] args) => Write(LogType.Error, string.Format(format, args));
        public static void LogException(Exception exception) => Write(LogType.Exception, exception);
        public static void LogException(Exception exception, Object context) => Write(LogType.Exception, exception);
        public static void Assert(bool condition) { if (!condition) Write(LogType.Assert, "Assertion failed"); }
        public static void Assert(bool condition, object message) { if (!condition) Write(LogType.Assert, message); }
        public static void DrawLine(Vector3 start, Vector3 end) { }
        public static void DrawLine(Vector3 start, Vector3 end, Color color, float duration = 0f, bool depthTest = true) { }
        public static void DrawRay(Vector3 start, Vector3 dir) { }
        public static void DrawRay(Vector3 start, Vector3 dir, Color color, float duration = 0f, bool depthTest = true) { }
        public static void Break() { }

        static void Write(LogType type, object message)
        {
            string text = message?.ToString() ?? "Null";
            if (type == LogType.Log) Console.Out.WriteLine(text);
            else Console.Error.WriteLine(type + ": " + text);
            Application.RaiseLog(text, message is Exception e ? e.StackTrace ?? "" : "", type);
        }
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

        // ---- host side ----
        public static void SetKey(KeyCode key, bool down) { if (down) s_Keys.Add(key); else s_Keys.Remove(key); }
        public static void SetMouseButton(int button, bool down) => SetKey(KeyCode.Mouse0 + button, down);
        public static void SetButton(string name, bool down) { if (down) s_Buttons.Add(name); else s_Buttons.Remove(name); }
        public static void SetAxis(string name, float value) => s_Axes[name] = value;
        internal static void EndFrame()
        {
            s_PrevKeys.Clear(); s_PrevKeys.UnionWith(s_Keys);
            s_PrevButtons.Clear(); s_PrevButtons.UnionWith(s_Buttons);
        }

        // ---- script side ----
        public static Vector3 mousePosition { get; set; }
        public static Vector2 mouseScrollDelta { get; set; }
        public static bool mousePresent => true;
        public static string inputString { get; set; } = "";
        public static int touchCount => 0;
        public static bool GetKey(KeyCode key) => s_Keys.Contains(key);
        public static bool GetKeyDown(KeyCode key) => s_Keys.Contains(key) && !s_PrevKeys.Contains(key);
        public static bool GetKeyUp(KeyCode key) => !s_Keys.Contains(key) && s_PrevKeys.Contains(key);
        public static bool GetKey(string name) => GetKey(Parse(name));
        public static bool GetKeyDown(string name) => GetKeyDown(Parse(name));
        public static bool GetKeyUp(string name) => GetKeyUp(Parse(name));
        static KeyCode Parse(string name) => Enum.TryParse(name.Replace(" ", ""), true, out KeyCode k) ? k : throw new ArgumentException($"Input Key named: {name} is unknown");
        public static bool anyKey => s_Keys.Count > 0;
        public static bool anyKeyDown => s_Keys.Any(k => !s_PrevKeys.Contains(k));
        public static bool GetMouseButton(int button) => GetKey(KeyCode.Mouse0 + button);
        public static bool GetMouseButtonDown(int button) => GetKeyDown(KeyCode.Mouse0 + button);
        public static bool GetMouseButtonUp(int button) => GetKeyUp(KeyCode.Mouse0 + button);
        public static bool GetButton(string name) => s_Buttons.Contains(name);
        public static bool GetButtonDown(string name) => s_Buttons.Contains(name) && !s_PrevButtons.Contains(name);
        public static bool GetButtonUp(string name) => !s_Buttons.Contains(name) && s_PrevButtons.Contains(name);
        public static float GetAxis(string name) => s_Axes.TryGetValue(name, out var v) ? v : 0f;
        public static float GetAxisRaw(string name) => GetAxis(name);
        public static void ResetInputAxes() { s_Keys.Clear(); s_Buttons.Clear(); s_Axes.Clear(); }
    }

    public enum CursorLockMode { None = 0, Locked = 1, Confined = 2 }
    public static class Cursor
    {
        public static CursorLockMode lockState { get; set; }
        public static bool visible { get; set; } = true;
    }

    public static class Screen
    {
        public static int width { get; set; } = 1920;
        public static int height { get; set; } = 1080;
        public static float dpi { get; set; } = 96f;
        public static bool fullScreen { get; set; }
        public static void SetResolution(int w, int h, bool full) { width = w; height = h; fullScreen = full; }
    }

    public class Display
    {
        public static Display[] displays { get; set; } = { new Display() };
        public static Display main => displays[0];
        public bool active { get; private set; } = true;
        public int systemWidth { get; set; } = 1920;
        public int systemHeight { get; set; } = 1080;
        public int renderingWidth { get; private set; } = 1920;
        public int renderingHeight { get; private set; } = 1080;
        public void Activate() => active = true;
        public void Activate(int width, int height, int refreshRate) { active = true; renderingWidth = width; renderingHeight = height; }
        public void SetParams(int width, int height, int x, int y) { renderingWidth = width; renderingHeight = height; }
        public void SetRenderingResolution(int w, int h) { renderingWidth = w; renderingHeight = h; }
    }

    public static class QualitySettings
    {
        public static int antiAliasing { get; set; }
        public static int vSyncCount { get; set; }
        public static int GetQualityLevel() => 0;
        public static void SetQualityLevel(int index) { }
    }

    public static class Resources
    {
        static readonly Dictionary<string, Object[]> s_Assets = new Dictionary<string, Object[]>(StringComparer.OrdinalIgnoreCase);

        /// <summary>Host side: makes assets loadable under a Resources path (without extension).</summary>
        public static void Add(string path, params Object[] assets) => s_Assets[path] = assets;

        public static T Load<T>(string path) where T : Object => (T)Load(path, typeof(T));
        public static Object Load(string path) => Load(path, typeof(Object));
        public static Object Load(string path, Type type) => s_Assets.TryGetValue(path, out var a) ? a.FirstOrDefault(type.IsInstanceOfType) : null;
        public static T[] LoadAll<T>(string path) where T : Object => LoadAll(path, typeof(T)).Cast<T>().ToArray();
        public static Object[] LoadAll(string path) => LoadAll(path, typeof(Object));
        public static Object[] LoadAll(string path, Type type)
        {
            string prefix = path.TrimEnd('/');
            return s_Assets.Where(e => e.Key.Equals(prefix, StringComparison.OrdinalIgnoreCase) || prefix.Length == 0 || e.Key.StartsWith(prefix + "/", StringComparison.OrdinalIgnoreCase))
                           .SelectMany(e => e.Value).Where(type.IsInstanceOfType).ToArray();
        }
        public static void UnloadAsset(Object asset) { }
        public static AsyncOperation UnloadUnusedAssets() { var op = new AsyncOperation(); op.Complete(); return op; }
    }

    public static class JsonUtility
    {
        public static string ToJson(object obj) => ToJson(obj, false);
        public static string ToJson(object obj, bool prettyPrint) => MiniJson.Write(obj, prettyPrint);
        public static T FromJson<T>(string json) => (T)FromJson(json, typeof(T));
        public static object FromJson(string json, Type type)
        {
            if (typeof(Object).IsAssignableFrom(type) && !typeof(ScriptableObject).IsAssignableFrom(type))
                throw new ArgumentException("Cannot deserialize JSON to new instances of type '" + type.Name + ".'");
            var obj = typeof(ScriptableObject).IsAssignableFrom(type) ? ScriptableObject.CreateInstance(type) : Activator.CreateInstance(type, true);
            MiniJson.Overwrite(json, obj);
            return obj;
        }
        public static void FromJsonOverwrite(string json, object objectToOverwrite) => MiniJson.Overwrite(json, objectToOverwrite);
    }

    // Copy and paste through the system clipboard is a device: the stand-in keeps the text.
    public class TextEditor
    {
        public static string Clipboard { get; set; } = "";
        public string text { get; set; } = "";
        int m_Start, m_End;
        public void SelectAll() { m_Start = 0; m_End = text?.Length ?? 0; }
        public void Copy() { if (m_End > m_Start) Clipboard = text.Substring(m_Start, m_End - m_Start); }
        public void Paste() => text = Clipboard;
    }

    public static class GUIUtility
    {
        public static string systemCopyBuffer { get => TextEditor.Clipboard; set => TextEditor.Clipboard = value; }
    }

    public class WWW
    {
        public static string EscapeURL(string s) => Uri.EscapeDataString(s ?? "").Replace("%20", "+");
        public static string UnEscapeURL(string s) => Uri.UnescapeDataString((s ?? "").Replace("+", " "));
    }
}
