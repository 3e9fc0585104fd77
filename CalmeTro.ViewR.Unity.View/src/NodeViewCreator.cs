/*
 * On Start, creates a GameObject named MainRoot under this object and adds a bare NodeView to it;
 * Init is not called here, so that view has no view model.
 */
using CalmeTro.ViewR.ViewModel;
using CalmeTro.ViewR.Unity.Common;
using CalmeTro.ViewR.Unity.Common.UI.View;
using UnityEngine;

namespace CalmeTro.ViewR.Unity.View
{
    public class NodeViewCreator : UIInputElementUnity
    {
        private NodeView m_MainRoot;
        private NodeView m_ActiveElement;

        public override bool IsEnabled { get ; set ; }

        public NodeView ActiveElement
        {
            get { return m_ActiveElement; }
            set { m_ActiveElement = value; }
        }

        // Use this for initialization
        void Start()
        {
            CreateRootNode();
        }

        private void CreateRootNode()
        {
            m_MainRoot = CreateNodeView("MainRoot", gameObject.transform);
        }

        private NodeView CreateNodeView(string name, Transform parent)
        {
            var nodeObject = new GameObject(name);
            // SetParent without a second argument keeps the world position rather than the local
            // one.
            nodeObject.transform.SetParent(parent);
            return nodeObject.AddComponent<NodeView>();
        }
    }
}
