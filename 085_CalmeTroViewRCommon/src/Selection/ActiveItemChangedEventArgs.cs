using System;

namespace CalmeTro.ViewR.Common.Selection
{
    /// <summary>
    /// Raised by a selector after its ActiveItem changed; the new item is read from the selector.
    /// </summary>
    public class ActiveItemChangedEventArgs : EventArgs
    {
        public ActiveItemChangedEventArgs(SelectionKind kind)
        {
            Kind = kind;
        }

        public SelectionKind Kind { get; }
    }
}
