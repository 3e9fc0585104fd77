using System;
using System.Collections.Generic;

namespace CalmeTro.ViewR.Common.Tween
{
    /// <summary>
    /// Steps every running tween once per tweenUpdate of the engine's updater (one per frame in
    /// the application). Without an updater, tweens wait.
    /// </summary>
    public class TweenEngineBase
    {
        /// <summary>
        /// The frame source, e.g. a component whose Update raises tweenUpdate.
        /// </summary>
        public interface TweenEngineUpdater
        {
            event Action tweenUpdate;
        }

        private static readonly TweenEngineBase s_Instance = new TweenEngineBase();

        private readonly List<Action> m_RunningTweens = new List<Action>();
        private TweenEngineUpdater m_Updater;

        public static TweenEngineBase Instance => s_Instance;

        public void SetTweenEngineUpdater(TweenEngineUpdater updater)
        {
            if (m_Updater != null)
                m_Updater.tweenUpdate -= Update;

            m_Updater = updater;

            if (m_Updater != null)
                m_Updater.tweenUpdate += Update;
        }

        internal void AddTween(Action step)
        {
            lock (m_RunningTweens)
            {
                if (!m_RunningTweens.Contains(step))
                    m_RunningTweens.Add(step);
            }
        }

        internal void RemoveTween(Action step)
        {
            lock (m_RunningTweens)
                m_RunningTweens.Remove(step);
        }

        private void Update()
        {
            Action[] steps;
            lock (m_RunningTweens)
                steps = m_RunningTweens.ToArray();

            foreach (var step in steps)
                step();
        }
    }
}
