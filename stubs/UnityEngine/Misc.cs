// Stands in for Unity's Animator and StateMachineBehaviour, ParticleSystem, AssetBundle (the
// host registers what a bundle file holds: AssetBundle.Register), UnityEngine.Playables
// (PlayableDirector's time runs with the frame loop), UnityEngine.XR (no headset: the host may set
// XRDevice.model), UnityEngine.Windows.Speech (no microphone: the host raises a heard phrase with
// PhraseRecognizer.RaisePhraseRecognized) and UnityEngine.Profiling.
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
    }
    public struct AnimatorStateInfo { }

    public class Animator : Behaviour
    {
        readonly Dictionary<string, object> m_Values = new Dictionary<string, object>();
        /// <summary>Host side: the parameters its controller asset declares.</summary>
        public AnimatorControllerParameter[] parameters { get; set; } = new AnimatorControllerParameter[0];
        public void SetTrigger(string name) => m_Values[name] = true;
        public void ResetTrigger(string name) => m_Values[name] = false;
        public void SetBool(string name, bool value) => m_Values[name] = value;
        public void SetFloat(string name, float value) => m_Values[name] = value;
        public void SetInteger(string name, int value) => m_Values[name] = value;
    }

    public abstract class StateMachineBehaviour : ScriptableObject
    {
        public virtual void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex) { }
        public virtual void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex) { }
    }

    public sealed class ParticleSystem : Component
    {
        public bool isPlaying { get; private set; }
        public void Play() => isPlaying = true;
        public void Stop() => isPlaying = false;
    }

    // An asset bundle is a file Unity builds; the host says what the file at a path holds.
    public sealed class AssetBundle : Object
    {
        static readonly Dictionary<string, AssetBundle> s_Files = new Dictionary<string, AssetBundle>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<string, Object> m_Assets = new Dictionary<string, Object>(StringComparer.OrdinalIgnoreCase);

        /// <summary>Host side: a bundle named name holding the given assets.</summary>
        public AssetBundle(string name) { this.name = name; }
        public AssetBundle Add(string assetName, Object asset) { m_Assets[assetName] = asset; return this; }
        /// <summary>Host side: LoadFromFile(path) gives this bundle.</summary>
        public static void Register(string path, AssetBundle bundle) => s_Files[Path.GetFullPath(path)] = bundle;

        public static AssetBundle LoadFromFile(string path)
        {
            if (path != null && s_Files.TryGetValue(Path.GetFullPath(path), out var b) && b.IsAlive) return b;
            Debug.LogError($"Unable to open archive file: {path}");
            return null;
        }
        public static AssetBundleCreateRequest LoadFromFileAsync(string path)
        {
            var r = new AssetBundleCreateRequest { assetBundle = LoadFromFile(path) };
            r.Complete();
            return r;
        }
        public T LoadAsset<T>(string n) where T : Object => m_Assets.TryGetValue(n, out var a) ? a as T : null;
        public AssetBundleRequest LoadAllAssetsAsync<T>() where T : Object
        {
            var r = new AssetBundleRequest { allAssets = m_Assets.Values.OfType<T>().ToArray() };
            r.Complete();
            return r;
        }
        public void Unload(bool unloadAllLoadedObjects)
        {
            if (unloadAllLoadedObjects) foreach (var a in m_Assets.Values) if (a is GameObject g && g.IsAlive) g.DestroyNow();
        }
    }
    public sealed class AssetBundleCreateRequest : AsyncOperation { public AssetBundle assetBundle { get; internal set; } }
    public sealed class AssetBundleRequest : AsyncOperation { public Object[] allAssets { get; internal set; } = new Object[0]; }
}

namespace UnityEngine.Playables
{
    public enum PlayState { Paused = 0, Playing = 1 }

    // A timeline's clock: time advances with the frame loop while playing and it stops at the end.
    public sealed class PlayableDirector : Behaviour
    {
        static readonly List<PlayableDirector> s_All = new List<PlayableDirector>();
        public PlayableDirector() { s_All.Add(this); }
        internal override void OnComponentDestroyed() => s_All.Remove(this);

        /// <summary>Host side: the length of the timeline asset.</summary>
        public double duration { get; set; }
        public double time { get; set; }
        public PlayState state { get; private set; } = PlayState.Paused;
        public void Play() => state = PlayState.Playing;
        public void Pause() => state = PlayState.Paused;
        public void Resume() => state = PlayState.Playing;
        public void Stop() { state = PlayState.Paused; time = 0d; }
        public void Evaluate() { }

        internal static void UpdateAll()
        {
            foreach (var d in s_All.ToArray())
            {
                if (!d.IsAlive || d.state != PlayState.Playing || !d.isActiveAndEnabled) continue;
                d.time += Time.deltaTime;
                if (d.time >= d.duration) d.Stop();
            }
        }
    }
}

namespace UnityEngine.XR
{
    // No headset is attached; the host may set the model a connected one would report.
    public static class XRDevice { public static string model { get; set; } = ""; }
}

namespace UnityEngine.Windows.Speech
{
    public struct PhraseRecognizedEventArgs
    {
        public readonly string text;
        internal PhraseRecognizedEventArgs(string text) { this.text = text; }
    }

    public abstract class PhraseRecognizer : IDisposable
    {
        public delegate void PhraseRecognizedDelegate(PhraseRecognizedEventArgs args);
        public event PhraseRecognizedDelegate OnPhraseRecognized;
        public bool IsRunning { get; private set; }
        public void Start() => IsRunning = true;
        public void Stop() => IsRunning = false;
        public void Dispose() { IsRunning = false; OnPhraseRecognized = null; }
        /// <summary>Host side: the microphone heard a phrase; it is passed on while running.</summary>
        public void RaisePhraseRecognized(string text) { if (IsRunning) OnPhraseRecognized?.Invoke(new PhraseRecognizedEventArgs(text)); }
    }
    public sealed class KeywordRecognizer : PhraseRecognizer
    {
        public IEnumerable<string> Keywords { get; }
        public KeywordRecognizer(string[] keywords) { Keywords = keywords.ToArray(); }
    }
}

namespace UnityEngine.Profiling
{
    // 047 imports the namespace and calls nothing in it.
    public static class Profiler { }
}
