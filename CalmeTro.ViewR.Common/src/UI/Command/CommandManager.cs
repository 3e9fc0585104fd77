using System;
using System.Collections.Generic;

namespace CalmeTro.ViewR.Common.UI.Command
{
    /// <summary>
    /// Runs commands and keeps one undo history in execution order. Undoable commands are
    /// recorded with their parameter and Sender; undo and redo work either on the newest entry or
    /// on the newest entry of one sender. Running a new command drops that sender's redo entries.
    /// </summary>
    public static class CommandManager
    {
        private class HistoryEntry
        {
            public IUndoCommand Command;
            public object Parameter;
        }

        private static readonly object s_Lock = new object();
        private static readonly List<HistoryEntry> s_UndoHistory = new List<HistoryEntry>();
        private static readonly List<HistoryEntry> s_RedoHistory = new List<HistoryEntry>();

        /// <summary>
        /// Raised when the executability of commands may have changed, e.g. after every execute,
        /// undo or redo.
        /// </summary>
        public static event EventHandler RequerySuggested;

        public static void InvalidateRequerySuggested()
        {
            RequerySuggested?.Invoke(null, EventArgs.Empty);
        }

        /// <summary>
        /// Runs the command if it can execute with the parameter; undoable commands join the
        /// history.
        /// </summary>
        public static void ExecuteCommand(ICommand command, object parameter = null)
        {
            if (command == null || !command.CanExecute(parameter))
                return;

            command.Execute(parameter);

            if (command is IUndoCommand undoCommand)
            {
                lock (s_Lock)
                {
                    s_UndoHistory.Add(new HistoryEntry { Command = undoCommand, Parameter = parameter });
                    s_RedoHistory.RemoveAll(entry => Equals(entry.Command.Sender, undoCommand.Sender));
                }
            }

            InvalidateRequerySuggested();
        }

        /// <summary>
        /// Runs the source's command with the source's parameter, as ExecuteCommand does.
        /// </summary>
        public static void ExecuteCommandSource(ICommandSource commandSource)
        {
            ExecuteCommand(commandSource?.Command, commandSource?.CommandParameter);
        }

        public static bool CanUndoCommandForObject(object sender)
        {
            lock (s_Lock)
                return FindLast(s_UndoHistory, sender) >= 0;
        }

        /// <summary>
        /// Takes back the newest command of this sender; nothing happens if it has none.
        /// </summary>
        public static void UndoCommandForObject(object sender)
        {
            Move(s_UndoHistory, s_RedoHistory, sender, true, true);
        }

        public static void UndoLastCommand()
        {
            Move(s_UndoHistory, s_RedoHistory, null, false, true);
        }

        /// <summary>
        /// Runs the newest undone command of this sender again with its parameter.
        /// </summary>
        public static void RedoCommandForObject(object sender)
        {
            Move(s_RedoHistory, s_UndoHistory, sender, true, false);
        }

        public static void RedoLastCommand()
        {
            Move(s_RedoHistory, s_UndoHistory, null, false, false);
        }

        public static void ClearUndoHistory()
        {
            lock (s_Lock)
            {
                s_UndoHistory.Clear();
                s_RedoHistory.Clear();
            }

            InvalidateRequerySuggested();
        }

        private static void Move(List<HistoryEntry> from, List<HistoryEntry> to, object sender, bool bySender, bool undo)
        {
            HistoryEntry entry;
            lock (s_Lock)
            {
                int index = bySender ? FindLast(from, sender) : from.Count - 1;
                if (index < 0)
                    return;

                entry = from[index];
                from.RemoveAt(index);
                to.Add(entry);
            }

            if (undo)
                entry.Command.UnExecute(entry.Parameter);
            else
                entry.Command.Execute(entry.Parameter);

            InvalidateRequerySuggested();
        }

        private static int FindLast(List<HistoryEntry> history, object sender)
        {
            return history.FindLastIndex(entry => Equals(entry.Command.Sender, sender));
        }
    }
}
