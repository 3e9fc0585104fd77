/*
 * Holds a node's metadata array on its GameObject, next to the node view it belongs to; it renders
 * nothing, and its Dispose leaves the component in place.
 */
using CalmeTro.ViewR.Common.Component;
using CalmeTro.ViewR.Data;
using CalmeTro.ViewR.Unity.Common.UI.View;

namespace CalmeTro.ViewR.Unity.View.Components
{
    public class MetaDataComponentView : UIInputElementUnity, IComponentView
    {
        private INodeView m_NodeView;
        private bool m_IsEnabled;

        public override bool IsEnabled
        {
            get => m_IsEnabled;
            set => m_IsEnabled = value;
        }

        public MetaData[] MetaData{ get; set; }

        public void Init(INodeView pItem)
        {
            m_NodeView = pItem;
            
        }

        public void Dispose()
        {
        }
    }
}
