/*
 * Ties the ribbon's lifetime to the add-in connection by building the UI on connect and removing
 * it on disconnect.
 */
using SolidVRAddin.Interface;

namespace SolidVRAddin.View
{
    public class RibbonView : IConnectedToSwHandler, IDisconnectedFromSwHandler
    {
        private readonly IUIBuilder m_UIBuilder;

        public RibbonView(IUIBuilder uiBuilder)
        {
            m_UIBuilder = uiBuilder;
        }

        public void HandleConnectedToSw()
        {
            m_UIBuilder.Build();
        }

        public void HandleDisconnectedFromSw()
        {
            m_UIBuilder.Remove();
        }
    }
}
