/*
 * Contract for anything that raises NodeChanged with NodeChangedEventArgs.
 */
using System;

namespace CalmeTro.ViewR.Collaboration.Nodes
{
    public interface INodeChangedListener
    {
        event EventHandler<NodeChangedEventArgs> NodeChanged;
    }
}
