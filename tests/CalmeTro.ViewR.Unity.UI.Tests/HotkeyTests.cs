/*
 * Checks key bindings added to the shared ApplicationManager. SetUp binds Ctrl+Z and a plain F to
 * commands that count their calls. The tests hold keys through Input.SetKey, run frames and read
 * the counters. TearDown releases every key the tests press, so the next test starts with none
 * held.
 */
using CalmeTro.BaseEngine.Interfaces;
using CalmeTro.ViewR.Common.UI.Command;
using CalmeTro.ViewR.Common.UI.Input;
using CalmeTro.ViewR.Unity.Setup.Tests;
using CalmeTro.ViewR.Unity.UI.Window;
using NUnit.Framework;
using UnityEngine;
using Key = CalmeTro.BaseEngine.Interfaces.InputGesture.KeyCode;

namespace CalmeTro.ViewR.Unity.UI.Tests
{
    /// <summary>
    /// The scene's ApplicationManager (set up by the bootstrapper) with Ctrl+Z and plain F bound to
    /// commands, as the UI configuration adds them; keys come in through Unity's Input.
    /// </summary>
    public class HotkeyTests : MainSceneFixture
    {
        /// <summary>
        /// Reset in SetUp; each binding's command adds one, so a counter shows how often its
        /// gesture fired.
        /// </summary>
        int m_Undo, m_F;

        [SetUp]
        public void SetUp()
        {
            m_Undo = m_F = 0;
            // Ctrl+Z: key Z with LeftControl as its only modifier.
            ApplicationManager.Instance.AddInputBinding(new InputBinding { Command = new RelayCommand(_ => m_Undo++), InputGesture = new InputGesture(Key.Z, new[] { Key.LeftControl }) });
            // The empty modifier array means no modifier may be held, as ModifiersMustMatchExactly
            // shows.
            ApplicationManager.Instance.AddInputBinding(new InputBinding { Command = new RelayCommand(_ => m_F++), InputGesture = new InputGesture(Key.F, new Key[0]) });
        }

        [TearDown]
        public void TearDown()
        {
            foreach (var key in new[] { KeyCode.LeftControl, KeyCode.LeftShift, KeyCode.Z, KeyCode.F })
                Input.SetKey(key, false);
            Engine.RunFrame(0.02f);
        }

        /// <summary>
        /// Sets every given key before one frame runs, so they arrive together.
        /// </summary>
        static void Press(params KeyCode[] keys)
        {
            foreach (var key in keys) Input.SetKey(key, true);
            Engine.RunFrame(0.02f);
        }

        [Test]
        public void Hotkey_RunsItsCommandOncePerPress()
        {
            Press(KeyCode.LeftControl, KeyCode.Z);
            // An extra frame with both keys still held.
            Engine.RunFrame(0.02f);
            Assert.That(m_Undo, Is.EqualTo(1), "holding the keys does not repeat");

            // Releasing only Z keeps Ctrl held, so pressing Z again counts as a new press.
            Input.SetKey(KeyCode.Z, false);
            Engine.RunFrame(0.02f);
            Press(KeyCode.Z);
            Assert.That(m_Undo, Is.EqualTo(2));
        }

        [Test]
        public void ModifiersMustMatchExactly()
        {
            Press(KeyCode.LeftControl, KeyCode.LeftShift, KeyCode.Z, KeyCode.F);

            Assert.That(m_Undo, Is.Zero, "Shift is held but not part of Ctrl+Z");
            Assert.That(m_F, Is.Zero, "Ctrl is held but F has no modifiers");
        }
    }
}
