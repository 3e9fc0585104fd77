using System;
using System.Threading.Tasks;

namespace CalmeTro.ViewR.Common.UI.Data
{
    /// <summary>
    /// Runs work on the UI (main) thread from any thread.
    /// </summary>
    public interface IUIThreadDispatcher
    {
        /// <summary>
        /// Queues the action for the UI thread and returns at once.
        /// </summary>
        void Enqueue(Action action);

        /// <summary>
        /// Runs the asynchronous function on the UI thread; the task ends when the function's task
        /// ends.
        /// </summary>
        Task MainThreadExecuteAsync(Func<Task> function);

        /// <summary>
        /// Runs the action on the UI thread; the task ends after it ran. A call made on the UI
        /// thread runs at once instead of being queued (the callers pass false and may block on
        /// the task there).
        /// </summary>
        Task MainThreadExecuteAsync(Action action, bool executeInlineOnMainThread);
    }
}
