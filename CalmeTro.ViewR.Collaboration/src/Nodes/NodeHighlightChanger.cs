/*
 * Keeps, per sender ID, the node each remote user highlights on the left and on the right. Each
 * HighlightPayload is turned into highlight on/off calls for only the nodes whose state actually
 * changed. All of the work is queued onto the UI thread through the dispatcher. Each update first
 * snapshots the current maps as "previous", then writes the sender's new IDs. It diffs each side
 * against its previous map, checking the other side so that a node still held elsewhere is not
 * cleared. Finally INodeHighlightSetter is applied to the result.
 */
using System.Collections.Generic;
using CalmeTro.ViewR.Collaboration.Communication;
using CalmeTro.ViewR.Collaboration.Payloads;
using CalmeTro.ViewR.Common.User;
using CalmeTro.ViewR.ViewModel;
using CalmeTro.ViewR.Common.UI.Data;

namespace CalmeTro.ViewR.Collaboration.Nodes
{
    public class NodeHighlightChanger
    {
        #region Members

        private readonly Dictionary<string, NodeViewModel> m_NodeDictionary;
        private readonly INodeHighlightSetter m_NodeHighlightSetter;
        private readonly IUIThreadDispatcher m_Dispatcher;
        /// <summary>
        /// Sender ID to the node ID highlighted on the left. A value may be null, meaning that
        /// sender highlights nothing on that side.
        /// </summary>
        private readonly Dictionary<int, string> m_HighlightedNodesLeft;
        private readonly Dictionary<int, string> m_HighlightedNodesRight;
        /// <summary>
        /// Replaced with a fresh copy on every update, then edited during the diff.
        /// </summary>
        private Dictionary<int, string> m_PreviousHighlightedNodesLeft;
        private Dictionary<int, string> m_PreviousHighlightedNodesRight;
        /// <summary>
        /// Node ID to true (turn highlight on) or false (turn it off). Rebuilt for every update.
        /// </summary>
        private readonly Dictionary<string, bool> m_ChangeSelectNodes;

        #endregion

        #region Constructor

        public NodeHighlightChanger(Dictionary<string, NodeViewModel> nodeDictionary, INodeHighlightSetter nodeHighlightSetter, IUIThreadDispatcher dispatcher)
        {
            m_NodeDictionary = nodeDictionary;
            m_NodeHighlightSetter = nodeHighlightSetter;
            m_Dispatcher = dispatcher;
            m_HighlightedNodesLeft = new Dictionary<int, string>();
            m_HighlightedNodesRight = new Dictionary<int, string>();
            m_PreviousHighlightedNodesLeft = new Dictionary<int, string>(m_HighlightedNodesLeft);
            m_PreviousHighlightedNodesRight = new Dictionary<int, string>(m_HighlightedNodesRight);
            m_ChangeSelectNodes = new Dictionary<string, bool>();
        }

        #endregion

        #region Methods

        public void ChangeHighlights(object sender, HighlightPayload highlightData)
        {
            // The steps must run in this order: Reset snapshots the maps before
            // SetHighlightedNodes overwrites them, and both diffs finish before ApplyChanges reads
            // the result.
            m_Dispatcher.Enqueue(() =>
             {
                 Reset();
                 SetHighlightedNodes(highlightData.ID, highlightData.LeftID, highlightData.RightID);
                 GetChangedNodes(m_HighlightedNodesLeft, m_PreviousHighlightedNodesLeft, m_PreviousHighlightedNodesRight);
                 GetChangedNodes(m_HighlightedNodesRight, m_PreviousHighlightedNodesRight, m_PreviousHighlightedNodesLeft);
                 ApplyChanges();
             });

        }

        private void Reset()
        {
            m_PreviousHighlightedNodesLeft = new Dictionary<int, string>(m_HighlightedNodesLeft);
            m_PreviousHighlightedNodesRight = new Dictionary<int,string>(m_HighlightedNodesRight);
            m_ChangeSelectNodes.Clear();
        }

        /// <summary>
        /// Inserts the sender's entry or overwrites it, once for the left map and once for the
        /// right.
        /// </summary>
        private void SetHighlightedNodes(int senderID, string leftID, string rightID)
        {
            if (!m_HighlightedNodesLeft.ContainsKey(senderID))
                m_HighlightedNodesLeft.Add(senderID, leftID);
            else
                m_HighlightedNodesLeft[senderID] = leftID;

            if (!m_HighlightedNodesRight.ContainsKey(senderID))
                m_HighlightedNodesRight.Add(senderID, rightID);
            else
                m_HighlightedNodesRight[senderID] = rightID;
        }

        /// <summary>
        /// Worked example: the previous left map is {1:"A"} and the current one is {1:"B"}. Because
        /// B differs from A and A is not yet in the change map, B is marked true. A's previous
        /// entry is set to null, and if no other previous left or right entry still holds A, A is
        /// marked false. The result is B highlighted and A cleared.
        /// </summary>
        private void GetChangedNodes(Dictionary<int, string> highlightedNodes, Dictionary<int, string> previousHighlightedNodes, Dictionary<int, string> otherPreviousHighlightedNodes)
        {
            foreach (var node in highlightedNodes)
            {
                int id = node.Key;    // Sender ID
                string nodeId = node.Value;   // Node Selected ID

                // Node is highlighted by the same user
                if (previousHighlightedNodes.ContainsKey(id) && previousHighlightedNodes[id] == nodeId)
                    continue;

                // Sender is highlighting a new node
                if (!previousHighlightedNodes.ContainsKey(id)){
                    // For a sender not seen before, only a non-null node is turned on. There is
                    // nothing to turn off.
                    if(nodeId != null)
                        if (!m_ChangeSelectNodes.ContainsKey(nodeId))
                            m_ChangeSelectNodes.Add(nodeId, true);
                    continue;
                }

                // holdID always equals nodeId, since it is read back from the map being iterated.
                string holdID = highlightedNodes[id];
                string idToRemove = previousHighlightedNodes[id];

                if(nodeId != null)
                    // Sender has switched the selected node
                    if (holdID != idToRemove && (idToRemove == null || !m_ChangeSelectNodes.ContainsKey(idToRemove)))
                    {
                        if (m_ChangeSelectNodes.ContainsKey(holdID))
                            m_ChangeSelectNodes[holdID] = true;
                        else
                            m_ChangeSelectNodes.Add(holdID, true);
                    }

                if(idToRemove != null)
                    // Sender is unselecting the currently selected node
                    if (holdID != idToRemove && !m_ChangeSelectNodes.ContainsKey(idToRemove))
                    {
                        // The sender's old entry is nulled before the ContainsValue checks, so it
                        // does not count as another holder of the node. This edit also affects the
                        // later right-side pass, which receives the left previous map as
                        // otherPreviousHighlightedNodes.
                        previousHighlightedNodes[id] = null;
                        if (!previousHighlightedNodes.ContainsValue(idToRemove) && !otherPreviousHighlightedNodes.ContainsValue(idToRemove))
                            m_ChangeSelectNodes.Add(idToRemove, false);
                    }
            }
        }

        /// <summary>
        /// IDs missing from the node dictionary, and nodes that are not selectable, get no
        /// highlight change.
        /// </summary>
        private void ApplyChanges()
        {
            foreach (var selectNode in m_ChangeSelectNodes)
            {
                if (!m_NodeDictionary.ContainsKey(selectNode.Key))
                    continue;
                if (m_NodeDictionary[selectNode.Key].IsSelectable)
                    m_NodeHighlightSetter.SetHighlight(m_NodeDictionary[selectNode.Key], selectNode.Value);
            }
        }
        #endregion
    }
}
