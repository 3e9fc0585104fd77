// Stands in for Unity's UnityEngine.SceneManagement: scenes are registered by the host
// (Engine.AddScene: build index -> setup action); LoadScene/LoadSceneAsync unload the loaded
// scene's objects and run the new scene's setup at the start of the next frame.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine.SceneManagement
{
    internal sealed class SceneData
    {
        public string name;
        public int buildIndex;
        public bool isLoaded = true;
        public readonly List<GameObject> roots = new List<GameObject>();
    }

    public struct Scene
    {
        internal readonly SceneData m_Data;
        internal Scene(SceneData data) { m_Data = data; }
        public string name => m_Data?.name;
        public int buildIndex => m_Data?.buildIndex ?? -1;
        public GameObject[] GetRootGameObjects() => m_Data?.roots.Where(g => g.IsAlive).ToArray() ?? new GameObject[0];
    }

    public static class SceneManager
    {
        static readonly Dictionary<int, KeyValuePair<string, Action>> s_Build = new Dictionary<int, KeyValuePair<string, Action>>();
        static readonly List<SceneData> s_Loaded = new List<SceneData>();
        static readonly List<KeyValuePair<int, AsyncOperation>> s_Pending = new List<KeyValuePair<int, AsyncOperation>>();
        static SceneData s_Active = NewScene("Untitled", -1);

        static SceneData NewScene(string name, int index) { var s = new SceneData { name = name, buildIndex = index }; s_Loaded.Add(s); return s; }
        internal static SceneData ActiveSceneData => s_Active;
        internal static void Register(int buildIndex, string name, Action setup) => s_Build[buildIndex] = new KeyValuePair<string, Action>(name, setup);

        internal static IEnumerable<GameObject> AllRoots() => s_Loaded.SelectMany(s => s.roots.ToArray()).Where(g => g.IsAlive);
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

        public static Scene GetActiveScene() => new Scene(s_Active);
        // Loading takes place at the start of the next frame, as in Unity.
        public static void LoadScene(int sceneBuildIndex) => Queue(sceneBuildIndex);
        public static AsyncOperation LoadSceneAsync(int sceneBuildIndex) => Queue(sceneBuildIndex);

        static AsyncOperation Queue(int index)
        {
            if (!s_Build.ContainsKey(index))
            {
                Debug.LogError($"Scene with build index {index} couldn't be loaded because it has not been added to the build settings.");
                return null;
            }
            var op = new AsyncOperation();
            s_Pending.Add(new KeyValuePair<int, AsyncOperation>(index, op));
            return op;
        }

        // Unloads every loaded scene (its objects are destroyed), then runs the new scene's setup;
        // the scripts it creates wake up together afterwards, in their execution order.
        internal static void ProcessPendingLoads()
        {
            while (s_Pending.Count > 0)
            {
                var p = s_Pending[0];
                s_Pending.RemoveAt(0);
                foreach (var old in s_Loaded.ToArray())
                {
                    foreach (var root in old.roots.ToArray()) if (root.IsAlive) root.DestroyNow();
                    old.isLoaded = false;
                    s_Loaded.Remove(old);
                }
                var entry = s_Build[p.Key];
                s_Active = NewScene(entry.Key, p.Key);
                Lifecycle.BeginBatch();
                try { entry.Value?.Invoke(); }
                catch (Exception e) { Debug.LogException(e); }
                finally { Lifecycle.EndBatch(true); }
                p.Value.Complete();
            }
        }
    }
}
