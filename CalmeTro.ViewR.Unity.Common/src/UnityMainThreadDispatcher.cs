using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using CalmeTro.ViewR.Common.UI.Data;
using UnityEngine;

namespace CalmeTro.ViewR.Unity.Common
{
    /// <summary>
    /// Runs work queued from any thread on Unity's main thread, in the order queued, in the next
    /// Update of the one dispatcher object (made on first use). An exception of one action is
    /// logged and the others still run.
    /// </summary>
    public class UnityMainThreadDispatcher : MonoBehaviour, IUIThreadDispatcher
    {
        private static UnityMainThreadDispatcher s_Instance;

        private readonly Queue<Action> m_Actions = new Queue<Action>();
        private int m_MainThreadId;

        public static UnityMainThreadDispatcher Instance()
        {
            if (s_Instance == null)
                s_Instance = new GameObject(nameof(UnityMainThreadDispatcher)).AddComponent<UnityMainThreadDispatcher>();
            return s_Instance;
        }

        private void Awake()
        {
            m_MainThreadId = Thread.CurrentThread.ManagedThreadId;
        }

        private void Update()
        {
            Action[] actions;
            lock (m_Actions)
            {
                actions = m_Actions.ToArray();
                m_Actions.Clear();
            }

            foreach (var action in actions)
            {
                try
                {
                    action();
                }
                catch (Exception e)
                {
                    Debug.LogException(e);
                }
            }
        }

        public void Enqueue(Action action)
        {
            lock (m_Actions)
                m_Actions.Enqueue(action);
        }

        public Task MainThreadExecuteAsync(Func<Task> function)
        {
            var completion = new TaskCompletionSource<bool>();
            Enqueue(async () =>
            {
                try
                {
                    await function();
                    completion.SetResult(true);
                }
                catch (Exception e)
                {
                    completion.SetException(e);
                }
            });
            return completion.Task;
        }

        public Task MainThreadExecuteAsync(Action action, bool executeInlineOnMainThread)
        {
            // A call made on the main thread always runs at once: 048's recorders call with false
            // from Update and block on the result (TimedRecorderBase, ProgressProvider).
            if (Thread.CurrentThread.ManagedThreadId == m_MainThreadId)
            {
                action();
                return Task.CompletedTask;
            }

            var completion = new TaskCompletionSource<bool>();
            Enqueue(() =>
            {
                try
                {
                    action();
                    completion.SetResult(true);
                }
                catch (Exception e)
                {
                    completion.SetException(e);
                }
            });
            return completion.Task;
        }
    }
}
