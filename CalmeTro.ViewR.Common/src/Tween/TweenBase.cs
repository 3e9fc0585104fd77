using System;

namespace CalmeTro.ViewR.Common.Tween
{
    /// <summary>
    /// A value animated from a start to an end value, one step per engine update. A derived tween
    /// computes the steps in OnTweenUpdate, reports them with FireOnStepAction and ends the run
    /// with SetTweenFinished.
    /// </summary>
    public abstract class TweenBase<T>
    {
        protected T m_startValue;
        protected T m_endValue;
        protected float m_distance;
        protected float m_steps;

        private Action<T> m_OnStepAction;
        private Action<T> m_OnFinishAction;
        private readonly Action m_Step;
        private bool m_IsRunning;

        protected TweenBase()
        {
            m_Step = Step;
        }

        public TweenBase<T> SetOnStepAction(Action<T> onStep)
        {
            m_OnStepAction = onStep;
            return this;
        }

        public TweenBase<T> SetOnFinishAction(Action<T> onFinish)
        {
            m_OnFinishAction = onFinish;
            return this;
        }

        /// <summary>
        /// Starts (or restarts) the tween from startValue to endValue; the steps follow on the
        /// engine's updates.
        /// </summary>
        public TweenBase<T> DoTween(T startValue, T endValue)
        {
            m_startValue = startValue;
            m_endValue = endValue;
            OnTweenStart();
            m_IsRunning = true;
            TweenEngineBase.Instance.AddTween(m_Step);
            return this;
        }

        protected abstract void OnTweenStart();
        protected abstract void OnTweenUpdate();
        protected abstract void OnTweenFinished();

        protected void FireOnStepAction(T value)
        {
            m_OnStepAction?.Invoke(value);
        }

        protected void FireOnFinishAction(T value)
        {
            m_OnFinishAction?.Invoke(value);
        }

        /// <summary>
        /// Ends the run: the tween leaves the engine and OnTweenFinished reports the result.
        /// </summary>
        protected void SetTweenFinished()
        {
            if (!m_IsRunning)
                return;

            m_IsRunning = false;
            TweenEngineBase.Instance.RemoveTween(m_Step);
            OnTweenFinished();
        }

        private void Step()
        {
            if (m_IsRunning)
                OnTweenUpdate();
        }
    }
}
