// Stands in for Unity's player loop. Not a Unity type: the host calls Engine.RunFrame(deltaTime)
// once per frame; it loads pending scenes, calls Start/Update/LateUpdate, resumes coroutines, runs
// continuations that async code posted to the main thread, and carries out Destroy.
// Engine.AddScene registers a scene (build index -> setup action), Engine.CreatePrefab makes a
// GameObject outside every scene that Instantiate copies; Engine.SetExecutionOrder is the project's
// Script Execution Order setting.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using UnityEngine.SceneManagement;

// Zenject's stand-in injects new components before their Awake, as Zenject does (Lifecycle batches).
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Zenject")]

namespace UnityEngine
{
    public static class Engine
    {
        static readonly List<MonoBehaviour> s_Behaviours = new List<MonoBehaviour>();
        static readonly List<Coroutine> s_Coroutines = new List<Coroutine>();
        static readonly List<KeyValuePair<Object, float>> s_Destroys = new List<KeyValuePair<Object, float>>();
        static readonly Dictionary<(Type, string), MethodInfo> s_Methods = new Dictionary<(Type, string), MethodInfo>();
        static readonly FrameSynchronizationContext s_Context = new FrameSynchronizationContext();
        static Thread s_MainThread;

        // The player loads its script assemblies (its Managed folder: here the program's folder) at
        // start, so code that looks for types in the loaded assemblies finds every part's.
        static Engine()
        {
            foreach (var file in System.IO.Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "*.dll"))
                try { Assembly.LoadFrom(file); } catch (Exception) { }
        }

        /// <summary>Registers a scene of the build: LoadScene(buildIndex) runs setup, which creates its objects.</summary>
        public static void AddScene(int buildIndex, string name, Action setup) => SceneManager.Register(buildIndex, name, setup);

        /// <summary>A GameObject that belongs to no scene (as a prefab asset): its scripts do not run, Instantiate copies it into the scene.</summary>
        public static GameObject CreatePrefab(string name) => new GameObject(name, typeof(Transform), true);

        /// <summary>The project's Script Execution Order setting for a script type (before DefaultExecutionOrder): lower wakes first.</summary>
        public static void SetExecutionOrder(Type scriptType, int order) => Lifecycle.s_ExecutionOrder[scriptType] = order;

        /// <summary>Makes the calling thread Unity's main thread: async continuations posted there run inside RunFrame.</summary>
        public static void UseThisThread()
        {
            s_MainThread = Thread.CurrentThread;
            SynchronizationContext.SetSynchronizationContext(s_Context);
        }
        internal static bool IsMainThread => s_MainThread == null || s_MainThread == Thread.CurrentThread;

        /// <summary>Runs one frame of deltaTime seconds.</summary>
        public static void RunFrame(float deltaTime)
        {
            if (s_MainThread != Thread.CurrentThread || SynchronizationContext.Current != s_Context) UseThisThread();
            s_Behaviours.RemoveAll(mb => !mb.IsAlive);
            Time.Advance(deltaTime);
            SceneManager.ProcessPendingLoads();

            foreach (var mb in s_Behaviours.ToArray())
            {
                if (mb.m_Started || !mb.isActiveAndEnabled) continue;
                mb.m_Started = true;
                var r = CallMessage(mb, "Start", out object result);
                if (r && result is IEnumerator e) mb.StartCoroutine(e);
            }
            foreach (var mb in s_Behaviours.ToArray())
                if (mb.m_Started && mb.isActiveAndEnabled) CallMessage(mb, "Update");

            Playables.PlayableDirector.UpdateAll();
            ResumeCoroutines(false);
            s_Context.RunPending();
            foreach (var mb in s_Behaviours.ToArray())
                if (mb.m_Started && mb.isActiveAndEnabled) CallMessage(mb, "LateUpdate");
            TrailRenderer.UpdateAll();
            UI.LayoutRebuilder.RunPending();
            ResumeCoroutines(true);
            RunDestroys();
            Input.EndFrame();
        }

        internal static void Register(MonoBehaviour mb) => s_Behaviours.Add(mb);

        // ---- messages ----
        // Unity's messages: the most derived parameterless method of that name, of any visibility.
        static MethodInfo FindMethod(Type type, string name)
        {
            lock (s_Methods)
            {
                if (s_Methods.TryGetValue((type, name), out var m)) return m;
                for (var t = type; t != null && m == null; t = t.BaseType)
                    m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                         .FirstOrDefault(x => x.Name == name && x.GetParameters().Length == 0 && !x.IsGenericMethodDefinition);
                s_Methods[(type, name)] = m;
                return m;
            }
        }
        internal static bool CallMessage(object target, string name) => CallMessage(target, name, out _);
        internal static bool CallMessage(object target, string name, out object result)
        {
            result = null;
            var m = FindMethod(target.GetType(), name);
            if (m == null) return false;
            try { result = m.Invoke(target, null); }
            catch (TargetInvocationException e) { Debug.LogException(e.InnerException ?? e); }
            return true;
        }

        // ---- coroutines ----
        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            var c = new Coroutine(owner, routine);
            s_Coroutines.Add(c);
            Step(c);
            return c;
        }
        internal static void StopAllCoroutines(MonoBehaviour owner) { foreach (var c in s_Coroutines.ToArray()) if (c.m_Owner == owner) Finish(c); }
        static void Finish(Coroutine c) { c.m_Done = true; c.m_Stack.Clear(); s_Coroutines.Remove(c); }

        static void ResumeCoroutines(bool endOfFrame)
        {
            foreach (var c in s_Coroutines.ToArray())
            {
                if (c.m_Done || c.m_Frame >= Time.frameCount && !(endOfFrame && c.m_Wait is WaitForEndOfFrame)) continue;
                if (!c.m_Owner.IsAlive || !c.m_Owner.gameObject.activeInHierarchy) { Finish(c); continue; }
                if (endOfFrame != c.m_Wait is WaitForEndOfFrame) continue;
                if (IsWaiting(c.m_Wait, c)) continue;
                Step(c);
            }
        }
        static bool IsWaiting(object w, Coroutine c)
        {
            switch (w)
            {
                case WaitForSeconds s: return Time.time < c.m_WaitStart + s.m_Seconds;
                case Coroutine other: return !other.m_Done;
                case AsyncOperation op: return !op.isDone;
                default: return false;
            }
        }
        static void Step(Coroutine c)
        {
            while (!c.m_Done && c.m_Stack.Count > 0)
            {
                var top = c.m_Stack.Peek();
                bool more;
                try { more = top.MoveNext(); }
                catch (Exception e) { Debug.LogException(e); Finish(c); return; }
                if (c.m_Done) return;
                if (!more) { c.m_Stack.Pop(); continue; }
                var y = top.Current;
                if (y is IEnumerator nested && !(y is Coroutine)) { c.m_Stack.Push(nested); continue; }
                c.m_Wait = y;
                c.m_Frame = Time.frameCount;
                c.m_WaitStart = Time.time;
                return;
            }
            Finish(c);
        }

        // ---- destroy ----
        // Locked: code may queue a Destroy off the main thread (e.g. from a finalizer).
        internal static void QueueDestroy(Object obj, float t) { lock (s_Destroys) s_Destroys.Add(new KeyValuePair<Object, float>(obj, Time.time + t)); }
        static void RunDestroys()
        {
            KeyValuePair<Object, float>[] due;
            lock (s_Destroys)
            {
                due = s_Destroys.Where(d => d.Value <= Time.time).ToArray();
                foreach (var d in due) s_Destroys.Remove(d);
            }
            foreach (var d in due)
                if (d.Key.IsAlive) d.Key.DestroyNow();
        }

        // Runs continuations that async code posts to the main thread (Unity's UnitySynchronizationContext).
        sealed class FrameSynchronizationContext : SynchronizationContext
        {
            readonly ConcurrentQueue<(SendOrPostCallback, object, ManualResetEventSlim)> m_Queue = new ConcurrentQueue<(SendOrPostCallback, object, ManualResetEventSlim)>();
            public override void Post(SendOrPostCallback d, object state) => m_Queue.Enqueue((d, state, null));
            public override void Send(SendOrPostCallback d, object state)
            {
                if (IsMainThread) { d(state); return; }
                using (var done = new ManualResetEventSlim())
                {
                    m_Queue.Enqueue((d, state, done));
                    done.Wait();
                }
            }
            public override SynchronizationContext CreateCopy() => this;
            public void RunPending()
            {
                int n = m_Queue.Count;
                while (n-- > 0 && m_Queue.TryDequeue(out var item))
                {
                    try { item.Item1(item.Item2); }
                    catch (Exception e) { Debug.LogException(e); }
                    finally { item.Item3?.Set(); }
                }
            }
        }
    }

    public class YieldInstruction { }
    public sealed class Coroutine : YieldInstruction
    {
        internal readonly MonoBehaviour m_Owner;
        internal readonly Stack<IEnumerator> m_Stack = new Stack<IEnumerator>();
        internal object m_Wait;
        internal int m_Frame;
        internal float m_WaitStart;
        internal bool m_Done;
        internal Coroutine(MonoBehaviour owner, IEnumerator routine) { m_Owner = owner; m_Stack.Push(routine); }
    }
    public sealed class WaitForSeconds : YieldInstruction { internal readonly float m_Seconds; public WaitForSeconds(float seconds) { m_Seconds = seconds; } }
    public sealed class WaitForEndOfFrame : YieldInstruction { }
    public class AsyncOperation : YieldInstruction
    {
        volatile bool m_Done;
        public bool isDone => m_Done;
        public float progress => m_Done ? 1f : 0f;
        internal void Complete() => m_Done = true;
    }

    public static class Time
    {
        static readonly System.Diagnostics.Stopwatch s_Clock = System.Diagnostics.Stopwatch.StartNew();
        public static float deltaTime { get; private set; }
        public static float time { get; private set; }
        public static int frameCount { get; private set; }
        // A capture frame rate fixes every frame's deltaTime to 1/captureFramerate, as in Unity.
        public static int captureFramerate { get; set; }
        public static float realtimeSinceStartup => (float)s_Clock.Elapsed.TotalSeconds;
        internal static void Advance(float dt)
        {
            deltaTime = captureFramerate > 0 ? 1f / captureFramerate : dt;
            time += deltaTime;
            frameCount++;
        }
    }
}
