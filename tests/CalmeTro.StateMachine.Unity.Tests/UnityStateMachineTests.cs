/*
 * Drives the component form of the state machine with test input and frame stepping: Input.SetKey
 * holds or releases a key, and Engine.RunFrame advances one frame by the given delta time. Key and
 * timer actions are checked frame by frame against CurrentState and an enter/exit log. Each test
 * stores its GameObject in m_GameObject, so TearDown can release both keys, destroy the object and
 * run one more frame before the next test.
 */
using System.Collections.Generic;
using NUnit.Framework;
using UnityEngine;

namespace CalmeTro.StateMachine.Unity.Tests
{
    public class UnityStateMachineTests
    {
        private class NamedState : IState
        {
            private readonly string m_Name;
            private readonly List<string> m_Log;
            public NamedState(string name, List<string> log) { m_Name = name; m_Log = log; }
            public void OnEnterState() { m_Log.Add("enter " + m_Name); }
            /// <summary>
            /// Updates are not logged, so the log holds only enter and exit entries.
            /// </summary>
            public void OnUpdateState() { }
            public void OnExitState() { m_Log.Add("exit " + m_Name); }
        }

        private GameObject m_GameObject;

        [TearDown]
        public void TearDown()
        {
            Input.SetKey(KeyCode.Space, false);
            Input.SetKey(KeyCode.A, false);
            Object.DestroyImmediate(m_GameObject);
            Engine.RunFrame(0.1f);
        }

        [Test]
        public void KeyAndTimerSwitchStatesFrameByFrame()
        {
            var log = new List<string>();
            var idle = new NamedState("idle", log);
            var busy = new NamedState("busy", log);
            m_GameObject = new GameObject("Machine");
            var machine = m_GameObject.AddComponent<UnityStateMachine>();
            machine.AddTransition(idle, new KeyDownAction(KeyCode.Space), busy);
            machine.AddTransition(busy, new TimerAction(1f), idle);
            machine.SetInitState(idle);
            machine.Init();

            // With no key held, the machine stays in idle.
            Engine.RunFrame(0.1f);
            Assert.AreSame(idle, machine.CurrentState);

            Input.SetKey(KeyCode.Space, true);
            // Space is down in this frame, so KeyDownAction fires and the machine moves to busy.
            Engine.RunFrame(0.1f);
            Assert.AreSame(busy, machine.CurrentState);

            // Trace: eight frames of 0.1 s give 0.8 s in busy, which is still under the 1 s timer.
            for (int frame = 0; frame < 8; frame++)
                Engine.RunFrame(0.1f);
            Assert.AreSame(busy, machine.CurrentState, "still waiting: under one second in busy");

            // Another 0.3 s brings the time in busy past 1 s, so TimerAction returns the machine
            // to idle.
            Engine.RunFrame(0.3f);
            Assert.AreSame(idle, machine.CurrentState);
            // Holding Space does not count as a new press.
            Engine.RunFrame(0.1f);
            Assert.AreSame(idle, machine.CurrentState);
            CollectionAssert.AreEqual(new[] { "enter idle", "exit idle", "enter busy", "exit busy", "enter idle" }, log);
        }

        [Test]
        public void AnyKeyIgnoresThePressThatChangedTheState()
        {
            var log = new List<string>();
            var idle = new NamedState("idle", log);
            var menu = new NamedState("menu", log);
            m_GameObject = new GameObject("Machine");
            var machine = m_GameObject.AddComponent<UnityStateMachine>();
            machine.AddTransition(idle, new KeyDownAction(KeyCode.Space), menu);
            machine.AddTransition(menu, new AnyKeyDownAction(), idle);
            machine.SetInitState(idle);
            machine.Init();

            // Space enters menu in this frame; AnyKeyDownAction must not treat this same press as
            // leaving menu.
            Input.SetKey(KeyCode.Space, true);
            Engine.RunFrame(0.1f);
            Assert.AreSame(menu, machine.CurrentState);

            // A is a new press in a later frame, so AnyKeyDownAction fires while Space is still
            // held.
            Input.SetKey(KeyCode.A, true);
            Engine.RunFrame(0.1f);
            Assert.AreSame(idle, machine.CurrentState);
        }
    }
}
