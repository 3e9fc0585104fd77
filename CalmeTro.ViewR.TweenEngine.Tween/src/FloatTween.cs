/*
 * Moves a float from a start value to an end value in equal fractional steps, where the step count
 * is the distance divided by the step size. Each update advances the interpolation fraction and
 * fires the step action with the blended value. Stepping stops when the fraction reaches 1 or an
 * interrupt arrives. The finish action then receives the end value, or the last stepped value if
 * interrupted, and the tween unregisters from the interrupt controller.
 */
using System;
using CalmeTro.ViewR.Common.Interrupt;
using CalmeTro.ViewR.Common.Tween;
namespace CalmeTro.ViewR.TweenEngine.Tween
{
    public class FloatTween : TweenBase<float>, IInterruptable
    {
        protected override void OnTweenStart()
        {
            m_distance = Math.Abs(m_startValue - m_endValue);
            // Step count is a float, so a distance of 0.25 with step size 0.1 gives 2.5 steps and
            // the final step is clamped to 1.
            m_steps = m_distance / m_stepSize;

            m_interrupted = false;
            // A zero distance gives zero steps, so the fraction starts at 1 and the first update
            // finishes without stepping.
            m_lerpValue = m_steps > 0 ? 0.0f : 1.0f;
        }

        protected override void OnTweenUpdate()
        {
            if (m_lerpValue < 1 && m_interrupted == false)
            {
                // With 4 steps the fraction advances by 0.25 per update: 0.25, 0.5, 0.75, 1.
                var addValue = m_lerpValue = Math.Min(1.0f, m_lerpValue + (1.0f / m_steps));
                m_lerpResult = ((1 - (addValue)) * m_startValue) + ((addValue) * m_endValue);
                FireOnStepAction(m_lerpResult);
            }
            else
            {
                SetTweenFinished();
            }
        }

        protected override void OnTweenFinished()
        {
            // An interrupted tween reports where it stopped rather than jumping to the end value.
            if (m_interrupted == true)
            {
                FireOnFinishAction(m_lerpResult);
            }
            else
            {
                FireOnFinishAction(m_endValue);
            }

            InterruptController.Instance.RemoveInterrupt(this);
        }

        public void OnInterrupt()
        {
            m_interrupted = true;
        }
        
        public FloatTween(float stepSize)
        {
            m_stepSize = stepSize;

            // Registration happens here and is undone only in OnTweenFinished.
            InterruptController.Instance.AddInterrupt(this);
        }

        float m_stepSize = 0.01f;
        float m_lerpValue = 0.0f;
        float m_lerpResult = 0.0f;
        bool m_interrupted = false;
    }
}
