/*
 * Tests authored SDK scene objects running unconverted: the state machine with its enter and exit
 * timelines, and the controller that switches between timelines. Each test builds objects under a
 * fresh root, using Add for named children and Timeline for a director of a given duration. It
 * advances time with Engine.RunFrame and checks director states and event order. The first test
 * follows clicks through the machine and records state events in a list. The second drives the
 * controller directly by index.
 */
using System.Collections.Generic;
using CalmeTro.ViewR.Unity.Setup.Tests;
using NUnit.Framework;
using UnityEngine;
using UnityEngine.Playables;

namespace CalmeTro.ViewR.Unity.SDK.Tests
{
    /// <summary>SDK objects of a model in the example's main scene, as authored.</summary>
    public class SdkObjectTests : MainSceneFixture
    {
        private GameObject m_Root;

        [SetUp]
        public void CreateModel()
        {
            m_Root = new GameObject("SDK scene content");
            m_Root.transform.SetParent(m_Scene.Scene.transform);
        }

        private T Add<T>(string name) where T : Component
        {
            var go = new GameObject(name);
            go.transform.SetParent(m_Root.transform);
            return go.AddComponent<T>();
        }

        /// <summary>
        /// Sets only the duration, which the exit and stop checks measure against; no playable
        /// asset is assigned.
        /// </summary>
        private PlayableDirector Timeline(string name, double duration)
        {
            var director = Add<PlayableDirector>(name);
            director.duration = duration;
            return director;
        }

        [Test]
        public void ButtonPressSwitchesTheSceneStateAfterTheExitTimeline()
        {
            // As authored in a scene: the button's click asks the state machine for the "open" state.
            var closed = Add<ViewRState>("Closed");
            closed.ExitDirector = Timeline("Closing", 1.0);
            var open = Add<ViewRState>("Open");
            open.EnterDirector = Timeline("Opening", 0.5);
            var machine = Add<ViewRStateMachine>("States");
            // Entered by the machine without any click during the first frames, as the first log
            // check confirms.
            machine.InitalState = closed;
            var button = Add<ViewRButton>("Open button");
            button.pointerClicked.AddListener(() => machine.ActivateState(open));
            var log = new List<string>();
            closed.StateEntered.AddListener(() => log.Add("closed entered"));
            closed.StateExited.AddListener(() => log.Add("closed exited"));
            open.StateEntered.AddListener(() => log.Add("open entered"));

            // Two 0.1 s frames let the machine start and enter its initial state.
            Engine.RunFrame(0.1f);
            Engine.RunFrame(0.1f);
            Assert.That(log, Is.EqualTo(new[] { "closed entered" }));

            // Clicked twice before the exit timeline ends.
            button.pointerClicked.Invoke();
            // The second click lands while Closing (1.0 s) still plays; the final log and error
            // checks show it neither restarts the exit nor queues a second switch.
            button.pointerClicked.Invoke();
            Assert.That(closed.ExitDirector.state, Is.EqualTo(PlayState.Playing));
            // Five 0.1 s frames give 0.5 s, half of Closing's 1.0 s, so the exit has not finished.
            for (int i = 0; i < 5; i++) Engine.RunFrame(0.1f);
            Assert.That(log, Is.EqualTo(new[] { "closed entered" }), "the new state waits for the exit timeline");

            // Eight more frames bring the total to 1.3 s, past Closing's end, so closed exits,
            // open enters and Opening starts.
            for (int i = 0; i < 8; i++) Engine.RunFrame(0.1f);
            Assert.That(log, Is.EqualTo(new[] { "closed entered", "closed exited", "open entered" }));
            Assert.That(open.EnterDirector.state, Is.EqualTo(PlayState.Playing));
            // Errors is the console error capture set up by the fixture for this test.
            Assert.That(Errors.ToString(), Is.Empty, "a second click during the exit timeline is harmless");
        }

        [Test]
        public void PlayableControllerPlaysOneTimelineAndParksTheStoppedOne()
        {
            var controller = Add<PlayableController>("Timelines");
            controller.PlayableDirectors = new List<PlayableDirector> { Timeline("A", 2.0), Timeline("B", 3.0) };
            // Kept by reference to check each director's state after switching.
            PlayableDirector a = controller.PlayableDirectors[0], b = controller.PlayableDirectors[1];

            controller.Play(0);
            // A plays 0.5 s of its 2.0 s before the switch to B.
            Engine.RunFrame(0.5f);
            controller.Play(1);
            // With StopPosition untouched, a stopped director is paused at its end rather than
            // reset.
            Assert.That(a.state, Is.EqualTo(PlayState.Paused));
            Assert.That(a.time, Is.EqualTo(2.0), "stopped at its end");
            Assert.That(b.state, Is.EqualTo(PlayState.Playing));

            // Start changes where later stops park: B, played 0.5 s, returns to 0.
            controller.StopPosition = PlayableController.Position.Start;
            Engine.RunFrame(0.5f);
            controller.Stop();
            Assert.That(b.time, Is.EqualTo(0.0));

            // Index 5 is past both entries; nothing starts, and an exception here would fail the
            // test.
            controller.Play(5);
            Assert.That(a.state == PlayState.Playing || b.state == PlayState.Playing, Is.False, "an index out of range plays nothing");
        }
    }
}
