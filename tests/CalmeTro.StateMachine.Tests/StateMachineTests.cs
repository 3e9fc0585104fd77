/*
 * Checks the plain state machine using states that write enter, update and exit to a shared log,
 * and actions that fire on the next Update after their flag is set. Transitions are added as
 * from-state, action and to-state, then the initial state is set; nothing runs until Init. The
 * tests read CurrentState, the log and the CurrentStateChanged count to confirm the call order,
 * that actions the current state does not map are ignored, and that a state may map an action to
 * only one destination.
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;

namespace CalmeTro.StateMachine.Tests
{
    [TestFixture]
    public class StateMachineTests
    {
        /// <summary>
        /// All states in a test share one log list, so the order of calls across different states
        /// can be seen.
        /// </summary>
        private class LoggingState : IState
        {
            private readonly string m_Name;
            private readonly List<string> m_Log;

            public LoggingState(string name, List<string> log)
            {
                m_Name = name;
                m_Log = log;
            }

            public void OnEnterState() { m_Log.Add("enter " + m_Name); }
            public void OnUpdateState() { m_Log.Add("update " + m_Name); }
            public void OnExitState() { m_Log.Add("exit " + m_Name); }
        }

        /// <summary>Fires on the next Update after Trigger, as a polled condition would.</summary>
        private class FlagAction : StateAction
        {
            /// <summary>
            /// Set by the test; it is read and cleared on the next Update.
            /// </summary>
            public bool Triggered;

            public override void Update()
            {
                if (!Triggered) return;
                // Cleared before invoking, so one trigger causes at most one transition.
                Triggered = false;
                OnActionInvoked();
            }

            public override void HandleCurrentStateChanged() { }
        }

        [Test]
        public void SwitchesStatesOnItsTransitions()
        {
            var log = new List<string>();
            var idle = new LoggingState("idle", log);
            var moving = new LoggingState("moving", log);
            var go = new FlagAction();
            var stop = new FlagAction();
            var machine = new StateMachine();
            machine.AddTransition(idle, go, moving);
            machine.AddTransition(moving, stop, idle);
            machine.SetInitState(idle);
            int changes = 0;
            machine.CurrentStateChanged += (s, e) => changes++;

            machine.Init();
            go.Triggered = true;
            // Per the log below, a single Update runs the current state's OnUpdateState before the
            // triggered action switches the state.
            machine.Update();
            Assert.That(machine.CurrentState, Is.SameAs(moving));
            stop.Triggered = true;
            machine.Update();

            Assert.That(machine.CurrentState, Is.SameAs(idle));
            // Trace: entering idle in Init counts once, then idle to moving and moving to idle
            // count once each, for a total of 3.
            Assert.That(changes, Is.EqualTo(3));
            Assert.That(log, Is.EqualTo(new[] { "enter idle", "update idle", "exit idle", "enter moving", "update moving", "exit moving", "enter idle" }));
        }

        [Test]
        public void IgnoresActionsTheCurrentStateDoesNotMapAndNothingRunsBeforeInit()
        {
            var log = new List<string>();
            var a = new LoggingState("a", log);
            var b = new LoggingState("b", log);
            var toB = new FlagAction();
            var toA = new FlagAction();
            var machine = new StateMachine();
            machine.AddTransition(a, toB, b);
            machine.AddTransition(b, toA, a);
            machine.SetInitState(a);

            // Before Init, Update changes nothing and there is still no current state.
            machine.Update();
            Assert.That(machine.CurrentState, Is.Null);
            Assert.That(log, Is.Empty);

            machine.Init();
            // toA is mapped only from b, so while the machine is in a the trigger is ignored.
            toA.Triggered = true;
            machine.Update();
            Assert.That(machine.CurrentState, Is.SameAs(a));
            Assert.That(log, Is.EqualTo(new[] { "enter a", "update a" }));
        }

        [Test]
        public void OneActionHasOneDestinationPerState()
        {
            var log = new List<string>();
            var a = new LoggingState("a", log);
            var action = new FlagAction();
            var machine = new StateMachine();
            machine.AddTransition(a, action, new LoggingState("b", log));

            // Adding a second destination for the same state and action throws ArgumentException.
            Assert.Throws<ArgumentException>(() => machine.AddTransition(a, action, new LoggingState("c", log)));
        }
    }
}
