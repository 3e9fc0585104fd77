/*
 * Carries the ID of the node whose transform or visibility raised NodeListener's NodeChanged
 * event.
 */
using CalmeTro.ViewR.Collaboration.Communication;

namespace CalmeTro.ViewR.Collaboration.Nodes
{
    public class NodeChangedEventArgs
    {
        #region Constructor

        public NodeChangedEventArgs(string id)
        {
            ID = id;
        }

        #endregion

        #region Properties

        public string ID { get; }

        #endregion
    }
}
