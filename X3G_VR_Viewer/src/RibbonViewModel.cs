/*
 * Toggles the ribbon's VR viewer item from connection-state notifications: the item is disabled
 * while a connection exists and re-enabled when the connection is lost. The widget is fetched from
 * the window manager on the first notification and cached after that.
 */
using CalmeTro.pConInterface;
using X3G_VR_Viewer.Lifecycle;

namespace X3G_VR_Viewer
{
    public class RibbonViewModel : IConnectionStateChangedHandler
    {
        private readonly IWindowManagerAdapter m_WindowManagerAdapter;
        
        private const string ItemVrViewer = "itemVRViewer";
        private IWidgetAdapter m_WidgetAdapter;

        public RibbonViewModel(IWindowManagerAdapter windowManagerAdapter)
        {
            m_WindowManagerAdapter = windowManagerAdapter;
        }
        
        public void ConnectionEstablished()
        {
            SetValueForWidget(false);
        }

        public void ConnectionLost()
        {
            SetValueForWidget(true);
        }
        
        private void SetValueForWidget(bool value)
        {
            if (m_WidgetAdapter == null)
                m_WidgetAdapter = m_WindowManagerAdapter.GetWidget(ItemVrViewer);

            m_WidgetAdapter.IsEnabled = value;
        }
    }
}
