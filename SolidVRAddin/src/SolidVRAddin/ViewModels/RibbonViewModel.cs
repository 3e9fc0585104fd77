/*
 * Callback object for the SolidVR ribbon. SolidWorks calls its public methods by name: the Clicked
 * ones when a command runs, and the Enable ones to decide whether a command is enabled (1) or
 * disabled (0). Starting VR checks the license, subscribes document events, launches the SolidVR
 * executable and serializes the active document; stopping is left to the starter. Settings
 * rebuilds a flyout with a license picker that copies the chosen file into the user's Documents
 * folder.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using CalmeTro.NetworkServices;
using SolidVRAddin.Interface;
using SolidVRAddin.Serialization;
using SolidWorks.Interop.sldworks;
using SolidWorksTools;

namespace SolidVRAddin.ViewModels
{
    /// <summary>
    /// COM-visible with a fixed GUID because Bootstrapper passes it to SolidWorks through
    /// SetAddinCallbackInfo2.
    /// </summary>
    [Guid("12B0647F-5F7E-4AA7-8116-487EF9C5B050")]

    [ComVisible(true)]
    public class RibbonViewModel
    {
        private readonly ISwApplication m_SwApplication;
        private readonly ISceneSerializer m_SceneSerializer;
        private readonly ISolidVRLicenseaManager m_SolidVRLicenseManager;
        private readonly ISolidVRStarter m_SolidVRStarter;
        private readonly ISceneTransferService m_SceneTransferService;
        private readonly ICommandManager m_CommandManager;
        private readonly SolidworksEventHandling.ISwEventHandler m_SwEventHandler;
        private bool canSerialize = true;

        public RibbonViewModel(ISwApplication swApplication,
            ISceneSerializer sceneSerializer, ISolidVRLicenseaManager solidVRLicenseManager, ISolidVRStarter solidVRStarter,
            ISceneTransferService mSceneTransferService, ICommandManager commandManager,
            SolidworksEventHandling.ISwEventHandler swEventHandler)
        {
            m_SwApplication = swApplication;
            m_SceneSerializer = sceneSerializer;
            m_SolidVRLicenseManager = solidVRLicenseManager;
            m_SolidVRStarter = solidVRStarter;
            m_SceneTransferService = mSceneTransferService;
            m_CommandManager = commandManager;
            m_SwEventHandler = swEventHandler;
            string[] versions = m_SwApplication.SwVersion();
            // SceneSerializer logs this version string at the start of every serialization.
            GeneralAppProperties.SldWorksVersion = versions[0];
        }


        public void StartVrClicked()
        {
            // Returns before launching anything if the license check fails; the message is shown
            // in German and English.
            if (!m_SolidVRLicenseManager.CheckLicense())
            {
                m_SwApplication.SendMsgToUser(
                    "Ihre Lizenz ist ungültig oder abgelaufen. Bitte kontaktieren Sie hardware@vendor.example\n\nYour license is invalid or has expired. Please contact hardware@vendor.example");
                return;
            }

            var AddInLocation = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            // The executable is looked up one folder above the add-in assembly, so an assembly in
            // D\bin gives D\build\SolidVR\SolidVR.exe.
            var slnLoc = Path.GetFullPath(Path.Combine(AddInLocation, "..\\"));
            var path = Path.Combine(slnLoc, "build\\SolidVR\\SolidVR.exe");
            m_SwEventHandler.SubscribeEventsOfSingleDoc();
            m_SolidVRStarter.Start(path);
            // Serialize runs right after the launch and defers itself until the transfer service
            // can send.
            m_SceneSerializer.Serialize();

        }

        public void StopVRClicked()
        {
            m_SolidVRStarter.ShutDown();
        }

        public void SettingsClicked(string ID)
        {
            // ID must be an integer string, or int.Parse throws. Items are removed first so
            // repeated clicks add no duplicates.
            int _ID = int.Parse(ID);
            FlyoutGroup flyoutGroup = m_CommandManager.GetFlyoutGroup(_ID);
            flyoutGroup.RemoveAllCommandItems();
            flyoutGroup.AddCommandItem("Choose License", "License Picker", 0, "ChooseLicenseClicked",
                "EnableChoseLicense");
        }

        public void ChooseLicenseClicked()
        {
            var openFileDialog = new System.Windows.Forms.OpenFileDialog();
            openFileDialog.Title = "Choose a license File";
            openFileDialog.Filter = "License (*.lic)|*.lic|All Files(*.*)|*.*";
            var result = openFileDialog.ShowDialog();
            if (result == System.Windows.Forms.DialogResult.OK)
            {
                var path = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);
                path = Path.Combine(path, "Documents", "SolidVR", "license");
                Directory.CreateDirectory(path);
                path = Path.Combine(path, "solidvr.lic");
                // Overwrites any existing solidvr.lic under Documents\SolidVR\license in the user
                // profile; cancelling the dialog changes nothing.
                File.Copy(openFileDialog.FileName, path, true);
            }
        }

        public int EnableStartVR()
        {
            // Disabled while the active document is missing or still loading, or while SolidVR
            // counts as started, so Start cannot run twice.
            if (!m_SwApplication.ActiveDocCompletelyLoaded || m_SwApplication.ActiveDoc == null ||
                m_SolidVRStarter.IsSolidVRStarted)
            {
                return 0;
            }

            if (!canSerialize)
            {
                canSerialize = true;
            }
            return 1;

        }

        public int EnableStopVR()
        {
            // Enabled only while started, which keeps ShutDown from running without a process
            // adapter.
            return m_SolidVRStarter.IsSolidVRStarted ? 1 : 0;
        }

        public int EnableSettings()
        {

            return 1;
        }

        public int EnableChoseLicense()
        {
            return 1;
        }
    }
}
