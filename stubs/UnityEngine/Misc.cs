// Stands in for Unity's Animator and StateMachineBehaviour, ParticleSystem, AssetBundle (bundles
// the host registers by file path with AssetBundle.Add), UnityEngine.Playables (PlayableDirector
// time runs with the frame loop), UnityEngine.XR (no headset), UnityEngine.Windows.Speech (no
// microphone: the host raises a recognized phrase with PhraseRecognizer.RaisePhraseRecognized) and
// UnityEngine.Profiling.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public enum AnimatorControllerParameterType { Float = 1, Int = 3, Bool = 4, Trigger = 9 }
    public class AnimatorControllerParameter
    {
        public string name { get; set; }
        public AnimatorControllerParameterType type { get; set; }
        public float defaultFloat { get; set; }
        public int defaultInt { get; set; }
        public bool defaultBool { get; set; }
        public int nameHash => Animator.StringToHash(name);
    }
    public struct AnimatorStateInfo
    {
        public int fullPathHash { get; set; }
        public int shortNameHash { get; set; }
        public float normalizedTime { get; set; }
        public float length { get; set; }
        public bool IsName(string name) => shortNameHash == Animator.StringToHash(name) || fullPathHash == Animator.StringToHash(name);
    }
    public class RuntimeAnimatorController : Object { public AnimationClip[] animationClips { get; set; } = new AnimationClip[0]; }
    public sealed class AnimationClip : Object { public float length { get; set; } public float frameRate { get; set; } = 60f; public bool legacy { get; set; } }

    public class Animator : Behaviour
    {
        readonly Dictionary<string, object> m_Values = new Dictionary<string, object>();
        /// <summary>Parameters as the controller asset declares them (set by the host).</summary>
        public AnimatorControllerParameter[] parameters { get; set; } = new AnimatorControllerParameter[0];
        public RuntimeAnimatorController runtimeAnimatorController { get; set; }
        public float speed { get; set; } = 1f;
        public bool applyRootMotion { get; set; }
        public int parameterCount => parameters.Length;
        public static int StringToHash(string name) { unchecked { int h = 17; foreach (char c in name ?? "") h = h * 31 + c; return h; } }
        public void SetTrigger(string name) => m_Values[name] = true;
        public void ResetTrigger(string name) => m_Values[name] = false;
        public void SetBool(string name, bool value) => m_Values[name] = value;
        public bool GetBool(string name) => m_Values.TryGetValue(name, out var v) && v is bool b && b;
        public void SetFloat(string name, float value) => m_Values[name] = value;
        public float GetFloat(string name) => m_Values.TryGetValue(name, out var v) && v is float f ? f : 0f;
        public void SetInteger(string name, int value) => m_Values[name] = value;
        public int GetInteger(string name) => m_Values.TryGetValue(name, out var v) && v is int i ? i : 0;
        public void Play(string stateName, int layer = -1, float normalizedTime = 0f) { }
        public void Rebind() => m_Values.Clear();
        public void Update(float deltaTime) { }
        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex) => new AnimatorStateInfo();
    }

    public abstract class StateMachineBehaviour : ScriptableObject
    {
        public virtual void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex) { }
        public virtual void OnStateUpdate(Animator animator, AnimatorStateInfo stateInfo, int layerIndex) { }
        public virtual void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex) { }
        public virtual void OnStateMove(Animator animator, AnimatorStateInfo stateInfo, int layerIndex) { }
        public virtual void OnStateIK(Animator animator, AnimatorStateInfo stateInfo, int layerIndex) { }
    }

    public sealed class ParticleSystem : Component
    {
        public bool isPlaying { get; private set; }
        public bool isStopped => !isPlaying;
        public void Play() => isPlaying = true;
        public void Play(bool withChildren) => isPlaying = true;
        public void Stop() => isPlaying = false;
        public void Stop(bool withChildren) => isPlaying = false;
        public void Pause() => isPlaying = false;
        public void Clear() { }
    }

    // An asset bundle is a file Unity builds; the host registers what the file at a path holds.
    public sealed class AssetBundle : Object
    {
        static readonly Dictionary<string, AssetBundle> s_Files = new Dictionary<string, AssetBundle>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<string, Object> m_Assets = new Dictionary<string, Object>(StringComparer.OrdinalIgnoreCase);

        public AssetBundle(string name) { this.name = name; }
        /// <summary>Host side: adds an asset to this bundle.</summary>
        public AssetBundle Add(string assetName, Object asset) { m_Assets[assetName] = asset; return this; }
        /// <summary>Host side: LoadFromFile(path) gives this bundle.</summary>
        public static void Register(string path, AssetBundle bundle) => s_Files[Path.GetFullPath(path)] = bundle;

        public static AssetBundle LoadFromFile(string path)
        {
            if (path != null && s_Files.TryGetValue(Path.GetFullPath(path), out var b) && !b.m_Destroyed) return b;
            Debug.LogError($"Unable to open archive file: {path}");
            return null;
        }
        public static AssetBundleCreateRequest LoadFromFileAsync(string path)
        {
            var r = new AssetBundleCreateRequest { assetBundle = LoadFromFile(path) };
            r.Complete();
            return r;
        }
        public static AssetBundle LoadFromMemory(byte[] binary) => null;
        public static AssetBundle[] GetAllLoadedAssetBundles() => s_Files.Values.Where(b => !b.m_Destroyed).Distinct().ToArray();

        public bool Contains(string n) => m_Assets.ContainsKey(n);
        public string[] GetAllAssetNames() => m_Assets.Keys.ToArray();
        public T LoadAsset<T>(string n) where T : Object => (T)LoadAsset(n, typeof(T));
        public Object LoadAsset(string n) => LoadAsset(n, typeof(Object));
        public Object LoadAsset(string n, Type type) => m_Assets.TryGetValue(n, out var a) && type.IsInstanceOfType(a) ? a : null;
        public T[] LoadAllAssets<T>() where T : Object => m_Assets.Values.OfType<T>().ToArray();
        public Object[] LoadAllAssets() => m_Assets.Values.ToArray();
        public AssetBundleRequest LoadAssetAsync<T>(string n) where T : Object { var r = new AssetBundleRequest { m_Assets = new Object[] { LoadAsset<T>(n) } }; r.Complete(); return r; }
        public AssetBundleRequest LoadAllAssetsAsync<T>() where T : Object { var r = new AssetBundleRequest { m_Assets = LoadAllAssets<T>() }; r.Complete(); return r; }
        public AssetBundleRequest LoadAllAssetsAsync() { var r = new AssetBundleRequest { m_Assets = LoadAllAssets() }; r.Complete(); return r; }
        public void Unload(bool unloadAllLoadedObjects)
        {
            if (unloadAllLoadedObjects) foreach (var a in m_Assets.Values) if (a is GameObject g) g.DestroyNow();
        }
        public static void UnloadAllAssetBundles(bool unloadAllObjects) { foreach (var b in GetAllLoadedAssetBundles()) b.Unload(unloadAllObjects); }
    }
    public sealed class AssetBundleCreateRequest : AsyncOperation { public AssetBundle assetBundle { get; internal set; } }
    public class ResourceRequest : AsyncOperation { internal Object m_Asset; public Object asset => m_Asset; }
    public sealed class AssetBundleRequest : ResourceRequest
    {
        internal Object[] m_Assets = new Object[0];
        public new Object asset => m_Assets.FirstOrDefault();
        public Object[] allAssets => m_Assets;
    }
}

namespace UnityEngine.Playables
{
    public enum PlayState { Paused = 0, Playing = 1, Delayed = 2 }
    public enum DirectorWrapMode { Hold = 0, Loop = 1, None = 2 }
    public enum DirectorUpdateMode { DSPClock = 0, GameTime = 1, UnscaledGameTime = 2, Manual = 3 }
    public class PlayableAsset : ScriptableObject { public virtual double duration => 0d; }

    // Plays a timeline's clock: time advances with the frame loop while playing.
    public sealed class PlayableDirector : Behaviour
    {
        static readonly List<PlayableDirector> s_All = new List<PlayableDirector>();
        public PlayableDirector() { s_All.Add(this); }
        internal override void OnComponentDestroyed() => s_All.Remove(this);

        public PlayableAsset playableAsset { get; set; }
        double? m_Duration;
        public double duration { get => m_Duration ?? playableAsset?.duration ?? 0d; set => m_Duration = value; }
        public double time { get; set; }
        public double initialTime { get; set; }
        public PlayState state { get; private set; } = PlayState.Paused;
        public DirectorWrapMode extrapolationMode { get; set; } = DirectorWrapMode.None;
        public DirectorUpdateMode timeUpdateMode { get; set; } = DirectorUpdateMode.GameTime;
        public bool playOnAwake { get; set; } = true;
        public event Action<PlayableDirector> played, paused, stopped;

        public void Play() { if (state == PlayState.Playing) return; state = PlayState.Playing; played?.Invoke(this); }
        public void Play(PlayableAsset asset) { playableAsset = asset; Play(); }
        public void Pause() { state = PlayState.Paused; paused?.Invoke(this); }
        public void Resume() { state = PlayState.Playing; }
        public void Stop() { state = PlayState.Paused; time = initialTime; stopped?.Invoke(this); }
        public void Evaluate() { }
        public void RebuildGraph() { }

        internal static void UpdateAll()
        {
            foreach (var d in s_All.ToArray())
            {
                if (!d.IsAlive || d.state != PlayState.Playing || d.timeUpdateMode == DirectorUpdateMode.Manual || !d.isActiveAndEnabled) continue;
                d.time += d.timeUpdateMode == DirectorUpdateMode.UnscaledGameTime ? Time.unscaledDeltaTime : Time.deltaTime;
                if (d.time < d.duration) continue;
                if (d.extrapolationMode == DirectorWrapMode.Loop && d.duration > 0) d.time %= d.duration;
                else if (d.extrapolationMode == DirectorWrapMode.Hold) d.time = d.duration;
                else d.Stop();
            }
        }
    }
}

namespace UnityEngine.XR
{
    public enum UserPresenceState { Unsupported = -1, NotPresent = 0, Present = 1, Unknown = 2 }
    public enum TrackingSpaceType { Stationary = 0, RoomScale = 1 }
    public enum XRNode { LeftEye = 0, RightEye = 1, CenterEye = 2, Head = 3, LeftHand = 4, RightHand = 5, GameController = 6, TrackingReference = 7, HardwareTracker = 8 }

    // No headset is attached; the host may set what a connected one would report.
    public static class XRDevice
    {
        public static bool isPresent { get; set; }
        public static string model { get; set; } = "";
        public static UserPresenceState userPresence { get; set; } = UserPresenceState.Unsupported;
        public static float refreshRate { get; set; }
        public static bool SetTrackingSpaceType(TrackingSpaceType t) => isPresent;
        public static TrackingSpaceType GetTrackingSpaceType() => TrackingSpaceType.Stationary;
    }
    public static class XRSettings
    {
        public static bool enabled { get; set; }
        public static bool isDeviceActive => XRDevice.isPresent && enabled;
        public static string loadedDeviceName { get; set; } = "";
        public static string[] supportedDevices { get; set; } = new string[0];
        public static int eyeTextureWidth { get; set; }
        public static int eyeTextureHeight { get; set; }
        public static float renderViewportScale { get; set; } = 1f;
        public static void LoadDeviceByName(string deviceName) => loadedDeviceName = deviceName;
    }
    public static class InputTracking
    {
        public static Vector3 GetLocalPosition(XRNode node) => Vector3.zero;
        public static Quaternion GetLocalRotation(XRNode node) => Quaternion.identity;
        public static void Recenter() { }
    }
}

namespace UnityEngine.Windows.Speech
{
    public enum ConfidenceLevel { High = 0, Medium = 1, Low = 2, Rejected = 3 }
    public enum SpeechSystemStatus { Stopped = 0, Running = 1, Failed = 2 }
    public struct SemanticMeaning { public string key; public string[] values; }
    public struct PhraseRecognizedEventArgs
    {
        public readonly ConfidenceLevel confidence;
        public readonly SemanticMeaning[] semanticMeanings;
        public readonly string text;
        public readonly DateTime phraseStartTime;
        public readonly TimeSpan phraseDuration;
        internal PhraseRecognizedEventArgs(string text, ConfidenceLevel confidence)
        { this.text = text; this.confidence = confidence; semanticMeanings = new SemanticMeaning[0]; phraseStartTime = DateTime.Now; phraseDuration = TimeSpan.Zero; }
    }

    public abstract class PhraseRecognizer : IDisposable
    {
        public delegate void PhraseRecognizedDelegate(PhraseRecognizedEventArgs args);
        public event PhraseRecognizedDelegate OnPhraseRecognized;
        public bool IsRunning { get; private set; }
        public void Start() => IsRunning = true;
        public void Stop() => IsRunning = false;
        public void Dispose() { IsRunning = false; OnPhraseRecognized = null; }
        /// <summary>Host side: the microphone heard a phrase; raised only while running.</summary>
        public void RaisePhraseRecognized(string text, ConfidenceLevel confidence = ConfidenceLevel.High)
        {
            if (IsRunning) OnPhraseRecognized?.Invoke(new PhraseRecognizedEventArgs(text, confidence));
        }
    }
    public sealed class KeywordRecognizer : PhraseRecognizer
    {
        public IEnumerable<string> Keywords { get; }
        public KeywordRecognizer(string[] keywords) : this(keywords, ConfidenceLevel.Medium) { }
        public KeywordRecognizer(string[] keywords, ConfidenceLevel minimumConfidence) { Keywords = keywords.ToArray(); }
    }
    public static class PhraseRecognitionSystem
    {
        public static bool isSupported => false;
        public static SpeechSystemStatus Status => SpeechSystemStatus.Stopped;
        public static void Restart() { }
        public static void Shutdown() { }
    }
}

namespace UnityEngine.Profiling
{
    public static class Profiler
    {
        public static bool enabled { get; set; }
        public static void BeginSample(string name) { }
        public static void BeginSample(string name, Object target) { }
        public static void EndSample() { }
        public static long GetTotalAllocatedMemoryLong() => GC.GetTotalMemory(false);
    }
}
