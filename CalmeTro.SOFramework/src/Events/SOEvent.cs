/*
 * Defines listener interfaces for zero to three arguments and ScriptableObject events that keep a
 * list of listeners and call each one on Raise. Lists ignore duplicate registrations by equality.
 * Raise walks from last to first, so a listener can unregister itself mid-raise without others
 * being skipped. The one-argument event also accepts argumentless listeners by wrapping them. The
 * SOEventListenerBase classes adapt a public delegate field to these interfaces.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using CalmeTro.SOFramework;

namespace CalmeTro.SOFramework.Events
{
    public interface IEventListener
    {
        void OnEventRaised();
    }
    public interface IEventListener<TArg>
    {
        void OnEventRaised(TArg arg);
    }
    public interface IEventListener<TArg, TArg2>
    {
        void OnEventRaised(TArg arg, TArg2 arg2);
    }
    public interface IEventListener<TArg1, TArg2, TArg3>
    {
        void OnEventRaised(TArg1 arg, TArg2 arg2, TArg3 arg3);
    }
    public abstract class SOEvent<TArg> : SOEvent
    {
        /// <summary>
        /// Readonly reference; the list is created once per asset and only its contents change.
        /// </summary>
        private readonly List<IEventListener<TArg>> eventListeners = new List<IEventListener<TArg>>();

        /// <summary>
        /// The most recently registered listener is called first. A listener added during a raise
        /// lands past the current index and is first called on the next raise.
        /// </summary>
        public void Raise(TArg arg)
        {
            for (int i = eventListeners.Count - 1; i >= 0; i--)
                eventListeners[i].OnEventRaised(arg);
        }

        /// <summary>
        /// Contains uses Equals, so registering the same listener twice keeps one entry.
        /// </summary>
        public void RegisterListener(IEventListener<TArg> listener)
        {
            if (!eventListeners.Contains(listener))
                eventListeners.Add(listener);
        }

        /// <summary>
        /// Unregistering a listener that is not in the list changes nothing.
        /// </summary>
        public void UnregisterListener(IEventListener<TArg> listener)
        {
            if (eventListeners.Contains(listener))
                eventListeners.Remove(listener);
        }

        /// <summary>
        /// Each call builds a new wrapper; the wrapper's Equals makes a second registration of the
        /// same listener count as a duplicate.
        /// </summary>
        public override void RegisterListener(IEventListener listener)
        {
            RegisterListener(new ArgumentlessListener(listener));
        }

        public override void UnregisterListener(IEventListener listener)
        {
            // The fresh wrapper equals the stored one, so Remove finds and deletes it.
            UnregisterListener(new ArgumentlessListener(listener));
        }

        /// <summary>
        /// Hands a raise on to a listener without argument; two wrappers of one listener are equal,
        /// so the duplicate and unregister rules hold for it.
        /// </summary>
        private sealed class ArgumentlessListener : IEventListener<TArg>
        {
            private readonly IEventListener m_Listener;

            public ArgumentlessListener(IEventListener listener)
            {
                m_Listener = listener;
            }

            public void OnEventRaised(TArg arg)
            {
                m_Listener.OnEventRaised();
            }

            public override bool Equals(object obj)
            {
                // Static object.Equals compares the wrapped listeners, so two wrappers around the
                // same instance match.
                return obj is ArgumentlessListener other && Equals(other.m_Listener, m_Listener);
            }

            public override int GetHashCode()
            {
                // Hashes the wrapped listener, keeping it consistent with Equals.
                return m_Listener.GetHashCode();
            }
        }
    }
    /// <summary>
    /// Two-argument event derived directly from ScriptableObject; it has no adapter for
    /// argumentless listeners.
    /// </summary>
    public abstract class SOEvent<TArg1, TArg2> : ScriptableObject
    {
        private readonly List<IEventListener<TArg1, TArg2>> eventListeners = new List<IEventListener<TArg1, TArg2>>();

        public void Raise(TArg1 arg1, TArg2 arg2)
        {
            for (int i = eventListeners.Count - 1; i >= 0; i--)
                eventListeners[i].OnEventRaised(arg1, arg2);
        }

        public void RegisterListener(IEventListener<TArg1, TArg2> listener)
        {
            if (!eventListeners.Contains(listener))
                eventListeners.Add(listener);
        }

        public void UnregisterListener(IEventListener<TArg1, TArg2> listener)
        {
            if (eventListeners.Contains(listener))
                eventListeners.Remove(listener);
        }
    }
    public abstract class SOEvent<TArg1, TArg2, TArg3> : ScriptableObject
    {
        private readonly List<IEventListener<TArg1, TArg2, TArg3>> eventListeners = new List<IEventListener<TArg1, TArg2, TArg3>>();

        public void Raise(TArg1 arg1, TArg2 arg2, TArg3 arg3)
        {
            for (int i = eventListeners.Count - 1; i >= 0; i--)
                eventListeners[i].OnEventRaised(arg1, arg2, arg3);
        }

        public void RegisterListener(IEventListener<TArg1, TArg2, TArg3> listener)
        {
            if (!eventListeners.Contains(listener))
                eventListeners.Add(listener);
        }

        public void UnregisterListener(IEventListener<TArg1, TArg2, TArg3> listener)
        {
            if (eventListeners.Contains(listener))
                eventListeners.Remove(listener);
        }
    }
    /// <summary>
    /// Response is a public delegate field; while it is null, a raise does nothing.
    /// </summary>
    public class SOEventListenerBase:IEventListener
    {
        public Action Response;
        public void OnEventRaised()
        {
            Response?.Invoke();
        }
    }
    public class SOEventListenerBase<T>:IEventListener<T>
    {
        public Action<T> Response;
        public void OnEventRaised(T arg)
        {
            Response?.Invoke(arg);
        }
    }
    public class SOEventListenerBase<T,T2>:IEventListener<T,T2>
    {
        public Action<T, T2> Response;
        public void OnEventRaised(T arg,T2 arg2)
        {
            Response?.Invoke(arg,arg2);
        }
    }
    public class SOEventListenerBase<T,T1,T2> : IEventListener<T,T1,T2>
    {
        public Action<T, T1, T2> Response;
        public void OnEventRaised(T arg, T1 arg2, T2 arg3)
        {
            Response?.Invoke(arg,arg2,arg3);
        }
    }
}
