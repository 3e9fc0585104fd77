// Stands in for DOTween (DG.Tweening): DOTween.Init/Sequence/To, Tween and Sequence with the
// playback calls and callbacks ViewR's 076 uses. Tweens interpolate for real (DOTween's default
// ease, OutQuad) and run from the Unity stand-in's frame loop through a "[DOTween]" MonoBehaviour
// that advances every playing tween by Time.deltaTime in its Update.
// A tween takes its start value from its getter when it is first reached (as DOTween does), so
// the tweens of a sequence run on from where the earlier ones left their target.
using System;
using System.Collections.Generic;
using System.Linq;
using DG.Tweening.Core;
using DG.Tweening.Core.Easing;
using DG.Tweening.Plugins.Core;
using DG.Tweening.Plugins.Options;
using UnityEngine;

namespace DG.Tweening
{
    public enum LogBehaviour { Default, Verbose, ErrorsOnly }

    public delegate void TweenCallback();

    public static class DOTween
    {
        static readonly List<Tween> s_Active = new List<Tween>();
        static DOTweenComponent s_Component;

        // Recycling, safe mode and logging have nothing to change here: Init starts the frame hook.
        public static void Init(bool recycleAllByDefault = false, bool useSafeMode = true, LogBehaviour logBehaviour = LogBehaviour.ErrorsOnly) => EnsureComponent();

        /// <summary>An empty sequence; it plays once something is in it, unless paused or rewound first.</summary>
        public static Sequence Sequence() => Add(new Sequence());

        public static TweenerCore<float, float, FloatOptions> To(DOGetter<float> getter, DOSetter<float> setter, float endValue, float duration)
            => To(FloatPlugin.Instance, getter, setter, endValue, duration);

        public static TweenerCore<T1, T2, TPlugOptions> To<T1, T2, TPlugOptions>(ABSTweenPlugin<T1, T2, TPlugOptions> plugin, DOGetter<T1> getter, DOSetter<T1> setter, T2 endValue, float duration)
            where TPlugOptions : struct, IPlugOptions
            => Add(new TweenerCore<T1, T2, TPlugOptions>(plugin, getter, setter, endValue, duration));

        static T Add<T>(T t) where T : Tween
        {
            EnsureComponent();
            s_Active.Add(t);
            return t;
        }
        internal static void Remove(Tween t) => s_Active.Remove(t);

        // The frame loop's hook: a scene change destroys it with the scene, so it is made again when needed.
        internal static void EnsureComponent()
        {
            if (s_Component != null) return;
            s_Component = new GameObject("[DOTween]").AddComponent<DOTweenComponent>();
        }

        internal static void Update(float deltaTime)
        {
            foreach (var t in s_Active.ToArray())
                if (t.m_Active && t.m_IsPlaying) t.Advance(deltaTime);
        }
    }

    public abstract class Tween
    {
        internal bool m_Active = true, m_IsPlaying = true, m_IsBackwards, m_IsComplete, m_AutoKill = true;
        internal bool m_PlayNotified, m_GoingBackwards;
        internal float m_Position;
        internal Sequence m_Owner;
        TweenCallback m_OnPlay, m_OnPause, m_OnRewind, m_OnComplete;

        internal abstract float FullDuration { get; }
        // Puts the target where the tween is at position, coming from the position it was at.
        internal abstract void Apply(float from, float to, bool backwards);

        internal void Goto(float position, bool backwards)
        {
            float from = m_Position;
            m_Position = Mathf.Clamp(position, 0f, FullDuration);
            m_GoingBackwards = backwards;
            Apply(from, m_Position, backwards);
        }

        // One frame of playing: on reaching the end (or the start, backwards) the tween completes and pauses.
        internal void Advance(float deltaTime)
        {
            if (!m_PlayNotified) { m_PlayNotified = true; m_OnPlay?.Invoke(); }
            Goto(m_Position + (m_IsBackwards ? -deltaTime : deltaTime), m_IsBackwards);
            if (!m_Active) return;
            if (!m_IsBackwards && m_Position >= FullDuration) Finish(false);
            else if (m_IsBackwards && m_Position <= 0f) Finish(true);
        }

        void Finish(bool atStart)
        {
            m_IsComplete = true;
            SetPaused();
            if (atStart) m_OnRewind?.Invoke();
            else
            {
                m_OnComplete?.Invoke();
                if (m_AutoKill) Kill();
            }
        }

        void SetPaused()
        {
            if (!m_IsPlaying) return;
            m_IsPlaying = false;
            m_OnPause?.Invoke();
        }

        void Play(bool backwards)
        {
            if (!m_Active || m_Owner != null) return;
            m_IsBackwards = backwards;
            if (backwards ? m_Position <= 0f : m_Position >= FullDuration) return;
            m_IsComplete = false;
            if (m_IsPlaying) return;
            DOTween.EnsureComponent();
            m_IsPlaying = m_PlayNotified = true;
            m_OnPlay?.Invoke();
        }

        public bool IsComplete() => m_IsComplete;
        public void PlayForward() => Play(false);
        public void PlayBackwards() => Play(true);
        public void Pause() { if (m_Active && m_Owner == null) SetPaused(); }

        /// <summary>Goes back to the start and pauses.</summary>
        public void Rewind(bool includeDelay = true)
        {
            if (!m_Active) return;
            SetPaused();
            m_IsComplete = false;
            m_IsBackwards = false;
            Goto(0f, true);
            m_OnRewind?.Invoke();
        }

        /// <summary>Goes to the end at once.</summary>
        public void Complete()
        {
            if (!m_Active || m_IsComplete && !m_IsBackwards) return;
            m_IsBackwards = false;
            Goto(FullDuration, false);
            Finish(false);
        }

        public void Kill(bool complete = false)
        {
            if (!m_Active) return;
            if (complete) Complete();
            m_Active = m_IsPlaying = false;
            DOTween.Remove(this);
        }

        public Tween SetAutoKill(bool autoKillOnCompletion) { m_AutoKill = autoKillOnCompletion; return this; }
        public Tween OnPlay(TweenCallback action) { m_OnPlay = action; return this; }
        public Tween OnPause(TweenCallback action) { m_OnPause = action; return this; }
        public Tween OnRewind(TweenCallback action) { m_OnRewind = action; return this; }
        public Tween OnComplete(TweenCallback action) { m_OnComplete = action; return this; }
    }

    /// <summary>Tweens placed on a timeline; they play together, each from its insert position.</summary>
    public sealed class Sequence : Tween
    {
        readonly List<KeyValuePair<float, Tween>> m_Items = new List<KeyValuePair<float, Tween>>();

        internal Sequence() { }

        internal override float FullDuration => m_Items.Count == 0 ? 0f : m_Items.Max(i => i.Key + i.Value.FullDuration);

        /// <summary>Puts the tween at atPosition seconds of this sequence; from then on the sequence runs it.</summary>
        public Sequence Insert(float atPosition, Tween t)
        {
            if (t == null || !t.m_Active || t.m_Owner != null || t == this) return this;
            DOTween.Remove(t);
            t.m_Owner = this;
            t.m_IsPlaying = false;
            int at = m_Items.FindLastIndex(i => i.Key <= atPosition) + 1;
            m_Items.Insert(at, new KeyValuePair<float, Tween>(atPosition, t));
            return this;
        }

        // The tweens the move from..to passes over are put there, in time order (reverse order backwards),
        // so the last one applied is the one that counts at the new position.
        internal override void Apply(float from, float to, bool backwards)
        {
            var items = backwards ? Enumerable.Reverse(m_Items).ToList() : m_Items.ToList();
            float lo = Math.Min(from, to), hi = Math.Max(from, to);
            foreach (var i in items)
            {
                if (i.Key > hi || i.Key + i.Value.FullDuration < lo) continue;
                i.Value.Goto(to - i.Key, backwards);
            }
        }
    }
}

namespace DG.Tweening.Core
{
    public delegate T DOGetter<out T>();
    public delegate void DOSetter<in T>(T pNewValue);

    /// <summary>A tween of one value from its start (read from getter when first reached) to endValue.</summary>
    public class TweenerCore<T1, T2, TPlugOptions> : Tween where TPlugOptions : struct, IPlugOptions
    {
        public T2 startValue, endValue, changeValue;
        public TPlugOptions plugOptions;
        public DOGetter<T1> getter;
        public DOSetter<T1> setter;
        readonly ABSTweenPlugin<T1, T2, TPlugOptions> m_Plugin;
        readonly float m_Duration;
        bool m_StartupDone;

        internal TweenerCore(ABSTweenPlugin<T1, T2, TPlugOptions> plugin, DOGetter<T1> getter, DOSetter<T1> setter, T2 endValue, float duration)
        {
            m_Plugin = plugin;
            this.getter = getter;
            this.setter = setter;
            this.endValue = endValue;
            m_Duration = Math.Max(0f, duration);
        }

        internal override float FullDuration => m_Duration;

        internal override void Apply(float from, float to, bool backwards)
        {
            if (!m_StartupDone)
            {
                m_StartupDone = true;
                startValue = m_Plugin.ConvertToStartValue(this, getter());
                m_Plugin.SetChangeValue(this);
            }
            m_Plugin.EvaluateAndApply(plugOptions, this, getter, setter, to, startValue, changeValue, m_Duration);
        }
    }

    // Runs DOTween's update from the frame loop.
    internal sealed class DOTweenComponent : MonoBehaviour
    {
        void Update() => DOTween.Update(Time.deltaTime);
    }
}

namespace DG.Tweening.Core.Easing
{
    public static class EaseManager
    {
        /// <summary>How far (0..1) the tween t is at time of duration, with the default ease (OutQuad).
        /// A tween of no length is at its end, or at its start when it is being gone through backwards.</summary>
        public static float Evaluate(Tween t, float time, float duration)
        {
            if (duration <= 0f) return t.m_GoingBackwards ? 0f : 1f;
            float f = Mathf.Clamp01(time / duration);
            return -f * (f - 2f);
        }
    }
}

namespace DG.Tweening.Plugins.Options
{
    public interface IPlugOptions { }
    // Options of the value kinds; the tweens ViewR makes set none.
    public struct FloatOptions : IPlugOptions { }
    public struct VectorOptions : IPlugOptions { }
    public struct QuaternionOptions : IPlugOptions { }
}

namespace DG.Tweening.Plugins.Core
{
    /// <summary>How a tween of T1 values (tweened as T2) starts and is put at a time.</summary>
    public abstract class ABSTweenPlugin<T1, T2, TPlugOptions> where TPlugOptions : struct, IPlugOptions
    {
        /// <summary>The start value, as T2, from the value the getter gives when the tween starts.</summary>
        public abstract T2 ConvertToStartValue(TweenerCore<T1, T2, TPlugOptions> t, T1 value);
        /// <summary>Sets t.changeValue from t.startValue and t.endValue.</summary>
        public abstract void SetChangeValue(TweenerCore<T1, T2, TPlugOptions> t);
        /// <summary>Sets the target (through setter) to where the tween is at elapsed seconds of duration
        /// (EaseManager.Evaluate gives the eased fraction).</summary>
        public abstract void EvaluateAndApply(TPlugOptions options, Tween t, DOGetter<T1> getter, DOSetter<T1> setter, float elapsed, T2 startValue, T2 changeValue, float duration);
    }

    internal sealed class FloatPlugin : ABSTweenPlugin<float, float, FloatOptions>
    {
        public static readonly FloatPlugin Instance = new FloatPlugin();
        public override float ConvertToStartValue(TweenerCore<float, float, FloatOptions> t, float value) => value;
        public override void SetChangeValue(TweenerCore<float, float, FloatOptions> t) => t.changeValue = t.endValue - t.startValue;
        public override void EvaluateAndApply(FloatOptions options, Tween t, DOGetter<float> getter, DOSetter<float> setter, float elapsed, float startValue, float changeValue, float duration)
            => setter(startValue + changeValue * EaseManager.Evaluate(t, elapsed, duration));
    }
}
