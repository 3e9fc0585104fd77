using System;

namespace CalmeTro.ViewR.Common.Selection
{
    /// <summary>
    /// Raised by a selector after its ActiveItem changed.
    /// </summary>
    public class ActiveItemChangedEventArgs : EventArgs
    {
        public ActiveItemChangedEventArgs(SelectionKind kind)
        {
            Kind = kind;
        }

        public ActiveItemChangedEventArgs(SelectionKind kind, ISelectable newActiveItem) : this(kind)
        {
            NewActiveItem = newActiveItem;
        }

        public SelectionKind Kind { get; }

        /// <summary>
        /// The active item after the change (null: none).
        /// </summary>
        public ISelectable NewActiveItem { get; }
    }
}
