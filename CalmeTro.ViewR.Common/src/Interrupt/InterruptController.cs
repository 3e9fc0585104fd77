/*
 * Keeps one shared list of interruptable items, locked on the list itself so threads can add and
 * remove items. InterruptAll calls OnInterrupt on each item registered when it is called.
 */
using System.Collections.Generic;

namespace CalmeTro.ViewR.Common.Interrupt
{
    /// <summary>
    /// Process-wide register of interruptable work; InterruptAll tells every registered item to
    /// stop.
    /// </summary>
    public class InterruptController
    {
        private static readonly InterruptController s_Instance = new InterruptController();

        private readonly List<IInterruptable> m_Interruptables = new List<IInterruptable>();

        public static InterruptController Instance => s_Instance;

        public void AddInterrupt(IInterruptable interruptable)
        {
            lock (m_Interruptables)
            {
                // An item is listed at most once, so one InterruptAll interrupts it once.
                if (!m_Interruptables.Contains(interruptable))
                    m_Interruptables.Add(interruptable);
            }
        }

        public void RemoveInterrupt(IInterruptable interruptable)
        {
            lock (m_Interruptables)
                m_Interruptables.Remove(interruptable);
        }

        public void InterruptAll()
        {
            IInterruptable[] interruptables;
            // The copy is taken under the lock and the handlers run outside it, so a handler may
            // remove itself mid-loop.
            lock (m_Interruptables)
                interruptables = m_Interruptables.ToArray();

            foreach (var interruptable in interruptables)
                interruptable.OnInterrupt();
        }
    }
}
