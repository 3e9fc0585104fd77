/*
 * Tests FloatTween against a frame loop driven by hand. SetUp installs a FrameSource as the tween
 * engine's updater, and each Tick raises tweenUpdate once per simulated frame, so a tween advances
 * only when frames are ticked. Start records every stepped value and every finish value into lists
 * that the tests compare. The tests cover even steps, an interrupt, a range that is not a whole
 * number of steps, and an empty range. TearDown removes the updater from the engine singleton.
 */
using System;
using System.Collections.Generic;
using CalmeTro.ViewR.Common.Interrupt;
using CalmeTro.ViewR.Common.Tween;
using NUnit.Framework;

namespace CalmeTro.ViewR.TweenEngine.Tween.Tests
{
    public class FloatTweenTests
    {
        /// <summary>
        /// Plays the frame loop: each Tick is one frame.
        /// </summary>
        private class FrameSource : TweenEngineBase.TweenEngineUpdater
        {
            public event Action tweenUpdate;

            /// <summary>
            /// The null-conditional invoke lets frames be ticked even when no tween is subscribed.
            /// </summary>
            public void Tick(int frames)
            {
                for (int i = 0; i < frames; i++)
                    tweenUpdate?.Invoke();
            }
        }

        private FrameSource m_Frames;
        private List<float> m_Steps;
        private List<float> m_Finished;

        [SetUp]
        public void SetUp()
        {
            m_Frames = new FrameSource();
            TweenEngineBase.Instance.SetTweenEngineUpdater(m_Frames);
            m_Steps = new List<float>();
            m_Finished = new List<float>();
        }

        [TearDown]
        public void TearDown()
        {
            TweenEngineBase.Instance.SetTweenEngineUpdater(null);
        }

        private FloatTween Start(float stepSize, float from, float to)
        {
            var tween = new FloatTween(stepSize);
            // The method groups m_Steps.Add and m_Finished.Add record values in the order the
            // tween reports them.
            tween.SetOnStepAction(m_Steps.Add).SetOnFinishAction(m_Finished.Add).DoTween(from, to);
            return tween;
        }

        [Test]
        public void StepsFromStartToEndOneStepPerFrameThenFinishes()
        {
            Start(0.5f, 0f, 2f);

            m_Frames.Tick(10);

            // Going from 0 to 2 in steps of 0.5 gives four steps. The remaining six ticks add
            // nothing, and the finish fires once with the end value.
            Assert.That(m_Steps, Is.EqualTo(new[] { 0.5f, 1f, 1.5f, 2f }));
            Assert.That(m_Finished, Is.EqualTo(new[] { 2f }));
        }

        [Test]
        public void InterruptStopsAtTheLastValueReached()
        {
            Start(0.1f, 0f, 1f);
            m_Frames.Tick(3);

            // Three ticks of 0.1 have reached 0.1, 0.2 and 0.3 before the interrupt. The five
            // later ticks must add no step, and the finish must report 0.3.
            InterruptController.Instance.InterruptAll();
            m_Frames.Tick(5);

            Assert.That(m_Steps, Has.Count.EqualTo(3));
            Assert.That(m_Finished, Has.Count.EqualTo(1));
            Assert.That(m_Finished[0], Is.EqualTo(m_Steps[2]).And.EqualTo(0.3f).Within(1e-5f));
        }

        [Test]
        public void AFractionalStepCountStopsTheLastStepOnTheEndAndFinishesOnTheEnd()
        {
            // 0.25 / 0.1 is 2.5 steps: 0.1, 0.2, and then a third step held to 0.25 rather than
            // 0.3.
            Start(0.1f, 0f, 0.25f);
            m_Frames.Tick(5);

            Assert.That(m_Steps, Has.Count.EqualTo(3));
            Assert.That(m_Steps[2], Is.EqualTo(0.25f).Within(1e-5f));
            Assert.That(m_Finished, Is.EqualTo(new[] { 0.25f }));
        }

        [Test]
        public void AStartEqualToTheEndFiresNoNaNAndFinishesOnTheEnd()
        {
            // Equal start and end give a span of zero. Any division by that span would show up as
            // NaN in the steps.
            Start(0.1f, 1f, 1f);
            m_Frames.Tick(3);

            Assert.That(m_Steps, Has.None.NaN);
            Assert.That(m_Finished, Is.EqualTo(new[] { 1f }));
        }
    }
}
