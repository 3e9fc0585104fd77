/*
 * Decides whether the VR viewer process may start. Without a license it shows a warning dialog and
 * stops. With a license it starts the viewer only while the network handler reports no connection,
 * and otherwise does nothing.
 */
using CalmeTro.NetworkServices.General.Invoker;
using X3G_VR_Viewer.Licensing;
using X3G_VR_Viewer.Networking;
using X3G_VR_Viewer.View;

namespace X3G_VR_Viewer
{
    public class ProcessControl : IProcessControl
    {
        private readonly IViewRStarter m_ViewRStarter;
        private readonly INetworkHandler m_NetworkHandler;
        private readonly ILicensingHandler m_LicensingHandler;
        private readonly IWarningDialog m_WarningDialog;

        public ProcessControl(IViewRStarter viewRStarter, INetworkHandler networkHandler, ILicensingHandler licensingHandler, IWarningDialog warningDialog)
        {
            m_ViewRStarter = viewRStarter;
            m_NetworkHandler = networkHandler;
            m_LicensingHandler = licensingHandler;
            m_WarningDialog = warningDialog;
        }

        public void StartVRProcess()
        {
            // The license check comes first, so an unlicensed user sees the warning whatever the
            // connection state.
            if (!m_LicensingHandler.IsVrViewerLicenseAvailable())
            {
                m_WarningDialog.ShowLicenseNotFoundDialog();
            }
            else if(!m_NetworkHandler.IsConnected)
            {
                // Reached only with a license and no current connection. When a connection exists,
                // the call returns silently with no message.
                m_ViewRStarter.Start();
            }
        }
    }
}
