// Stands in for Unity's UnityEngine.SceneManagement: scenes are registered by the host
// (Engine.AddScene: build index -> setup action); LoadScene/LoadSceneAsync unload the active
// scene's objects and run the setup at the start of the next frame.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.Events;

namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode { Single = 0, Additive = 1 }

    internal sealed class SceneData
    {
        static int s_Handles;
        public readonly int handle = ++s_Handles;
        public string name;
        public int buildIndex;
        public bool isLoaded = true;
        public readonly List<GameObject> roots = new List<GameObject>();
    }

    public struct Scene : IEquatable<Scene>
    {
        internal readonly SceneData m_Data;
        internal Scene(SceneData data) { m_Data = data; }
        public string name => m_Data?.name;
        public string path => m_Data == null ? null : "Assets/Scenes/" + m_Data.name + ".unity";
        public int buildIndex => m_Data?.buildIndex ?? -1;
        public bool isLoaded => m_Data?.isLoaded ?? false;
        public int handle => m_Data?.handle ?? 0;
        public int rootCount => m_Data?.roots.Count ?? 0;
        public bool IsValid() => m_Data != null;
        public GameObject[] GetRootGameObjects() => m_Data?.roots.Where(g => g.IsAlive).ToArray() ?? new GameObject[0];
        public void GetRootGameObjects(List<GameObject> roots) { roots.Clear(); roots.AddRange(GetRootGameObjects()); }
        public static bool operator ==(Scene a, Scene b) => a.m_Data == b.m_Data;
        public static bool operator !=(Scene a, Scene b) => a.m_Data != b.m_Data;
        public bool Equals(Scene o) => m_Data == o.m_Data;
        public override bool Equals(object o) => o is Scene s && Equals(s);
        public override int GetHashCode() => handle;
    }

    public static class SceneManager
    {
        static readonly Dictionary<int, KeyValuePair<string, Action>> s_Build = new Dictionary<int, KeyValuePair<string, Action>>();
        static readonly List<SceneData> s_Loaded = new List<SceneData>();
        static readonly List<KeyValuePair<int, AsyncOperation>> s_Pending = new List<KeyValuePair<int, AsyncOperation>>();
        static readonly List<LoadSceneMode> s_PendingModes = new List<LoadSceneMode>();
        internal static readonly SceneData DontDestroyScene = new SceneData { name = "DontDestroyOnLoad", buildIndex = -1 };
        static SceneData s_Active = NewScene("Untitled", -1);

        public static event UnityAction<Scene, LoadSceneMode> sceneLoaded;
        public static event UnityAction<Scene> sceneUnloaded;
        public static event UnityAction<Scene, Scene> activeSceneChanged;

        static SceneData NewScene(string name, int index) { var s = new SceneData { name = name, buildIndex = index }; s_Loaded.Add(s); return s; }
        internal static SceneData ActiveSceneData => s_Active;
        internal static void Register(int buildIndex, string name, Action setup) => s_Build[buildIndex] = new KeyValuePair<string, Action>(name, setup);

        internal static IEnumerable<GameObject> AllRoots() => s_Loaded.Concat(new[] { DontDestroyScene }).SelectMany(s => s.roots.ToArray()).Where(g => g.IsAlive);
        internal static IEnumerable<GameObject> AllSceneObjects()
        {
            foreach (var root in AllRoots())
                foreach (var t in Walk(root.transform)) yield return t.gameObject;
        }
        static IEnumerable<Transform> Walk(Transform t)
        {
            yield return t;
            foreach (var c in t.m_Children.ToArray()) foreach (var d in Walk(c)) yield return d;
        }

        public static int sceneCount => s_Loaded.Count;
        public static int sceneCountInBuildSettings => s_Build.Count;
        public static Scene GetActiveScene() => new Scene(s_Active);
        public static bool SetActiveScene(Scene scene)
        {
            if (scene.m_Data == null || !scene.m_Data.isLoaded) return false;
            var old = s_Active; s_Active = scene.m_Data;
            activeSceneChanged?.Invoke(new Scene(old), scene);
            return true;
        }
        public static Scene GetSceneAt(int index) => new Scene(s_Loaded[index]);
        public static Scene GetSceneByBuildIndex(int index) => new Scene(s_Loaded.FirstOrDefault(s => s.buildIndex == index));
        public static Scene GetSceneByName(string name) => new Scene(s_Loaded.FirstOrDefault(s => s.name == name));

        public static void LoadScene(int sceneBuildIndex) => LoadScene(sceneBuildIndex, LoadSceneMode.Single);
        public static void LoadScene(int sceneBuildIndex, LoadSceneMode mode) => Queue(sceneBuildIndex, mode);
        public static void LoadScene(string sceneName) => LoadScene(sceneName, LoadSceneMode.Single);
        public static void LoadScene(string sceneName, LoadSceneMode mode) => Queue(IndexOf(sceneName), mode);
        public static AsyncOperation LoadSceneAsync(int sceneBuildIndex) => LoadSceneAsync(sceneBuildIndex, LoadSceneMode.Single);
        public static AsyncOperation LoadSceneAsync(int sceneBuildIndex, LoadSceneMode mode) => Queue(sceneBuildIndex, mode);
        public static AsyncOperation LoadSceneAsync(string sceneName) => LoadSceneAsync(sceneName, LoadSceneMode.Single);
        public static AsyncOperation LoadSceneAsync(string sceneName, LoadSceneMode mode) => Queue(IndexOf(sceneName), mode);
        public static AsyncOperation UnloadSceneAsync(Scene scene)
        {
            var op = new AsyncOperation();
            if (scene.m_Data != null) Unload(scene.m_Data);
            op.Complete();
            return op;
        }

        static int IndexOf(string name)
        {
            foreach (var e in s_Build) if (e.Value.Key == name) return e.Key;
            return int.MinValue;
        }
        static AsyncOperation Queue(int index, LoadSceneMode mode)
        {
            if (!s_Build.ContainsKey(index))
            {
                Debug.LogError($"Scene with build index {index} couldn't be loaded because it has not been added to the build settings.");
                return null;
            }
            var op = new AsyncOperation();
            s_Pending.Add(new KeyValuePair<int, AsyncOperation>(index, op));
            s_PendingModes.Add(mode);
            return op;
        }

        internal static void ProcessPendingLoads()
        {
            while (s_Pending.Count > 0)
            {
                var p = s_Pending[0]; var mode = s_PendingModes[0];
                s_Pending.RemoveAt(0); s_PendingModes.RemoveAt(0);
                Load(p.Key, mode);
                p.Value.Complete();
            }
        }

        static void Unload(SceneData s)
        {
            foreach (var root in s.roots.ToArray()) if (root.IsAlive) root.DestroyNow();
            s.isLoaded = false;
            s_Loaded.Remove(s);
            sceneUnloaded?.Invoke(new Scene(s));
        }

        static void Load(int index, LoadSceneMode mode)
        {
            var entry = s_Build[index];
            if (mode == LoadSceneMode.Single)
                foreach (var s in s_Loaded.ToArray()) Unload(s);
            var scene = NewScene(entry.Key, index);
            var previous = s_Active;
            s_Active = scene;
            Lifecycle.BeginBatch();
            try { entry.Value?.Invoke(); }
            catch (Exception e) { Debug.LogException(e); }
            finally { Lifecycle.EndBatch(true); }
            if (mode == LoadSceneMode.Additive && previous.isLoaded) s_Active = previous;
            else { Time.LevelLoaded(); activeSceneChanged?.Invoke(new Scene(previous), new Scene(scene)); }
            sceneLoaded?.Invoke(new Scene(scene), mode);
        }
    }
}
