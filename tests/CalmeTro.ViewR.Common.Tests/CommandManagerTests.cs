/*
 * Drives the static CommandManager through executes, undos and redos for two senders and checks
 * the ordered log of do and undo actions. A RelayCommand whose can-execute asks whether sender a
 * has anything to undo counts CanExecuteChanged raises, which ties history changes to command
 * requeries.
 */
using System.Collections.Generic;
using CalmeTro.ViewR.Common.UI.Command;
using NUnit.Framework;

namespace CalmeTro.ViewR.Common.Tests
{
    public class CommandManagerTests
    {
        [Test]
        public void HistoryIsKeptPerSenderAndOnlyRunnableCommandsAreRecorded()
        {
            // The history is static and outlives each test, so it is emptied first; leftover
            // entries would shift every undo below.
            CommandManager.ClearUndoHistory();
            var log = new List<string>();
            object a = new object(), b = new object();
            RelayUndoCommand Make(string name, object sender) =>
                new RelayUndoCommand(p => log.Add(name + "+" + p), p => log.Add(name + "-" + p), sender);
            int requeries = 0;
            var canUndoA = new RelayCommand(p => { }, p => CommandManager.CanUndoCommandForObject(a));
            System.EventHandler count = (s, e) => requeries++;
            canUndoA.CanExecuteChanged += count;

            CommandManager.ExecuteCommand(Make("a1", a), 1);
            CommandManager.ExecuteCommand(Make("b1", b), 2);
            CommandManager.ExecuteCommand(new RelayCommand(p => log.Add("never"), p => false));
            CommandManager.UndoCommandForObject(a);
            // The previous call already undid sender a's only entry, so this call finds nothing
            // and logs nothing.
            CommandManager.UndoCommandForObject(a);
            Assert.That(canUndoA.CanExecute(null), Is.False);
            CommandManager.ExecuteCommand(Make("a2", a), 3);
            // No a1+1 follows in the log: once a2 has run for sender a, the undone a1 is no longer
            // redone.
            CommandManager.RedoCommandForObject(a);
            // Undo-last works across senders, newest first: a2-3, then b1-2.
            CommandManager.UndoLastCommand();
            CommandManager.UndoLastCommand();

            Assert.That(log, Is.EqualTo(new[] { "a1+1", "b1+2", "a1-1", "a2+3", "a2-3", "b1-2" }));
            canUndoA.CanExecuteChanged -= count;
            // Raised after every execute and every undo that ran, not for the refused or empty calls.
            Assert.That(requeries, Is.EqualTo(6));
        }
    }
}
