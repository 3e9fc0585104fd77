// Stands in for Unity's player loop. Not a Unity type: the host calls Engine.RunFrame(deltaTime)
// once per frame; it loads pending scenes, calls Start/Update/LateUpdate, resumes coroutines and
// Invoke calls, runs continuations posted to the main thread, and carries out Destroy.
// Engine.AddScene registers a scene (build index -> setup action), Engine.CreatePrefab makes a
// GameObject outside every scene that Instantiate copies.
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
        static readonly List<InvokeEntry> s_Invokes = new List<InvokeEntry>();
        static readonly List<KeyValuePair<Object, float>> s_Destroys = new List<KeyValuePair<Object, float>>();
        static readonly Dictionary<(Type, string), MethodInfo> s_Methods = new Dictionary<(Type, string), MethodInfo>();
        static readonly FrameSynchronizationContext s_Context = new FrameSynchronizationContext();
        static Thread s_MainThread;

        /// <summary>Registers a scene of the build: LoadScene(buildIndex or name) runs setup to create its objects.</summary>
        public static void AddScene(int buildIndex, string name, Action setup) => SceneManager.Register(buildIndex, name, setup);

        /// <summary>A GameObject that belongs to no scene (as a prefab asset): its scripts do not run, Instantiate copies it into the scene.</summary>
        public static GameObject CreatePrefab(string name)
        {
            var go = new GameObject(name, typeof(Transform), true);
            return go;
        }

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
            Time.Advance(deltaTime);
            SceneManager.ProcessPendingLoads();

            foreach (var mb in s_Behaviours.ToArray())
            {
                if (mb.m_Started || !mb.isActiveAndEnabled) continue;
                mb.m_Started = true;
                var r = CallMessage(mb, "Start", null, out object result);
                if (r && result is IEnumerator e) mb.StartCoroutine(e);
            }
            foreach (var mb in s_Behaviours.ToArray())
                if (mb.m_Started && mb.isActiveAndEnabled) CallMessage(mb, "Update");

            Playables.PlayableDirector.UpdateAll();
            RunInvokes();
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

        internal static void Register(MonoBehaviour mb) { if (!s_Behaviours.Contains(mb)) s_Behaviours.Add(mb); }
        internal static void Unregister(MonoBehaviour mb) => s_Behaviours.Remove(mb);

        // ---- messages ----
        internal static MethodInfo FindMethod(Type type, string name)
        {
            lock (s_Methods)
            {
                if (s_Methods.TryGetValue((type, name), out var m)) return m;
                for (var t = type; t != null && m == null; t = t.BaseType)
                    m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                         .Where(x => x.Name == name && x.GetParameters().Length <= 1 && !x.IsGenericMethodDefinition)
                         .OrderBy(x => x.GetParameters().Length).FirstOrDefault();
                s_Methods[(type, name)] = m;
                return m;
            }
        }
        internal static bool CallMessage(object target, string name) => CallMessage(target, name, null, out _);
        internal static bool CallMessage(object target, string name, object arg) => CallMessage(target, name, arg, out _);
        internal static bool CallMessage(object target, string name, object arg, out object result)
        {
            result = null;
            var m = FindMethod(target.GetType(), name);
            if (m == null) return false;
            try { result = m.Invoke(target, m.GetParameters().Length == 1 ? new[] { arg } : null); }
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
        internal static void StopCoroutine(MonoBehaviour owner, Coroutine c) { if (c != null && c.m_Owner == owner) Finish(c); }
        internal static void StopCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            foreach (var c in s_Coroutines.ToArray()) if (c.m_Owner == owner && c.m_Stack.Count > 0 && c.m_Stack.Last() == routine) Finish(c);
        }
        internal static void StopCoroutine(MonoBehaviour owner, string methodName)
        {
            foreach (var c in s_Coroutines.ToArray()) if (c.m_Owner == owner && c.m_Stack.Count > 0 && c.m_Stack.Last().GetType().Name.Contains("<" + methodName + ">")) Finish(c);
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
                case WaitForSecondsRealtime r: return Time.realtimeSinceStartup < c.m_WaitStartReal + r.waitTime;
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
                c.m_WaitStartReal = Time.realtimeSinceStartup;
                return;
            }
            Finish(c);
        }

        // ---- Invoke ----
        class InvokeEntry { public MonoBehaviour Target; public string Method; public float Due; public float Repeat; public int Frame; }
        internal static void Invoke(MonoBehaviour mb, string method, float time, float repeat)
        {
            if (FindMethod(mb.GetType(), method) == null) { Debug.LogError($"Trying to Invoke method: {mb.GetType().Name}.{method} couldn't be called."); return; }
            s_Invokes.Add(new InvokeEntry { Target = mb, Method = method, Due = Time.time + time, Repeat = repeat, Frame = Time.frameCount });
        }
        internal static void CancelInvoke(MonoBehaviour mb, string method) => s_Invokes.RemoveAll(i => i.Target == mb && (method == null || i.Method == method));
        internal static bool IsInvoking(MonoBehaviour mb, string method) => s_Invokes.Any(i => i.Target == mb && (method == null || i.Method == method));
        static void RunInvokes()
        {
            foreach (var i in s_Invokes.ToArray())
            {
                if (!i.Target.IsAlive) { s_Invokes.Remove(i); continue; }
                if (i.Frame >= Time.frameCount || Time.time < i.Due) continue;
                if (i.Repeat > 0f) { i.Due += i.Repeat; i.Frame = Time.frameCount; } else s_Invokes.Remove(i);
                CallMessage(i.Target, i.Method);
            }
        }

        // ---- destroy ----
        internal static void QueueDestroy(Object obj, float t) => s_Destroys.Add(new KeyValuePair<Object, float>(obj, Time.time + t));
        static void RunDestroys()
        {
            foreach (var d in s_Destroys.ToArray())
            {
                if (d.Value > Time.time) continue;
                s_Destroys.Remove(d);
                if (d.Key.IsAlive) d.Key.DestroyNow();
            }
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
        internal float m_WaitStart, m_WaitStartReal;
        internal bool m_Done;
        internal Coroutine(MonoBehaviour owner, IEnumerator routine) { m_Owner = owner; m_Stack.Push(routine); }
    }
    public sealed class WaitForSeconds : YieldInstruction { internal readonly float m_Seconds; public WaitForSeconds(float seconds) { m_Seconds = seconds; } }
    public sealed class WaitForEndOfFrame : YieldInstruction { }
    public sealed class WaitForFixedUpdate : YieldInstruction { }
    public abstract class CustomYieldInstruction : IEnumerator
    {
        public abstract bool keepWaiting { get; }
        public object Current => null;
        public bool MoveNext() => keepWaiting;
        public virtual void Reset() { }
    }
    public class WaitForSecondsRealtime : CustomYieldInstruction
    {
        public float waitTime { get; set; }
        float m_End = -1f;
        public WaitForSecondsRealtime(float time) { waitTime = time; }
        public override bool keepWaiting
        {
            get
            {
                if (m_End < 0f) m_End = Time.realtimeSinceStartup + waitTime;
                if (Time.realtimeSinceStartup < m_End) return true;
                m_End = -1f; return false;
            }
        }
    }
    public sealed class WaitUntil : CustomYieldInstruction
    {
        readonly Func<bool> m_Predicate;
        public WaitUntil(Func<bool> predicate) { m_Predicate = predicate; }
        public override bool keepWaiting => !m_Predicate();
    }
    public sealed class WaitWhile : CustomYieldInstruction
    {
        readonly Func<bool> m_Predicate;
        public WaitWhile(Func<bool> predicate) { m_Predicate = predicate; }
        public override bool keepWaiting => m_Predicate();
    }

    public class AsyncOperation : YieldInstruction
    {
        internal bool m_Done;
        internal float m_Progress;
        public bool isDone => m_Done;
        public float progress => m_Progress;
        public bool allowSceneActivation { get; set; } = true;
        public int priority { get; set; }
        public event Action<AsyncOperation> completed;
        internal void Complete() { m_Progress = 1f; m_Done = true; completed?.Invoke(this); }
    }

    public static class Time
    {
        static readonly System.Diagnostics.Stopwatch s_Clock = System.Diagnostics.Stopwatch.StartNew();
        public static float deltaTime { get; private set; }
        public static float unscaledDeltaTime { get; private set; }
        public static float smoothDeltaTime => deltaTime;
        public static float time { get; private set; }
        public static float unscaledTime { get; private set; }
        public static float timeSinceLevelLoad => time - s_LevelLoadTime;
        public static float fixedDeltaTime { get; set; } = 0.02f;
        public static float fixedTime => time;
        public static float timeScale { get; set; } = 1f;
        public static int frameCount { get; private set; }
        public static int captureFramerate { get; set; }
        public static float realtimeSinceStartup => (float)s_Clock.Elapsed.TotalSeconds;
        static float s_LevelLoadTime;
        internal static void LevelLoaded() => s_LevelLoadTime = time;
        internal static void Advance(float dt)
        {
            if (captureFramerate > 0) dt = 1f / captureFramerate;
            unscaledDeltaTime = dt;
            deltaTime = dt * timeScale;
            unscaledTime += dt;
            time += deltaTime;
            frameCount++;
        }
    }
}
