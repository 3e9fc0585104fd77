/*
 * Shows or hides a license window depending on whether the injected license manager reports a
 * valid license, and offers the machine ID for copying or mailing. Start validates once, then sets
 * the heading, the ID and the visibility. The load button picks a .lic file through an external
 * picker process, copies it into a License folder and reloads the active scene.
 */
using CalmeTro.ViewR.Common;
using CalmeTro.ViewR.Common.License;
using CalmeTro.ViewR.IO;
using CalmeTro.ViewR.Unity.IO.Util;
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Zenject;

namespace CalmeTro.ViewR.Unity.Scenes.Startup
{
    public class MissingLicenseWindow : MonoBehaviour
    {
        [Inject] public ILicenseManager LicenseManager;
        [SerializeField] private Text m_heading;
        [SerializeField] private InputField m_uidText;
        [SerializeField] private Button m_LoadLicenseButton;

        /// <summary>
        /// Hiding sets alpha, interactable and blocksRaycasts, so the GameObject stays active while
        /// invisible.
        /// </summary>
        private CanvasGroup m_canvasGroup;

        private readonly FileFormat m_LicenseFileFormat = new FileFormat
            {Name = "License File", Extensions = new List<string> {".lic"}};

        private LicenseStatus m_LicenseStatus;
        private string m_emailAddress;

        private void Start()
        {
            m_canvasGroup = GetComponent<CanvasGroup>();
            m_emailAddress = new ApplicationInfo().Data.LicenseEMailAddress;
            // A missing injection aborts Start with an exception before any other use.
            if (LicenseManager == null)
                throw new Exception("Injected Zenject variable is null!");
            m_LicenseStatus = LicenseManager.ValidateLicense();
            m_uidText.text = LicenseManager.LicenseValidator?.GenerateUID();
            m_heading.text = "License Status: " + m_LicenseStatus;
            if (m_LicenseStatus == LicenseStatus.Valid)
                Hide();
            else
                Show();
        }

        /// <summary>
        /// Async void lets a UI button call it directly; exceptions from the picker or the copy
        /// reach no caller.
        /// </summary>
        public async void HandleLicenseBtnDownAsync()
        {
            var filePicker =
                new UnityWindowsFilePicker(Application.streamingAssetsPath + "/Nativ/CalmeTro.ViewR.IO.NativFileLoader.exe");
            var licensePath = await filePicker.OpenFilePickerAsync(new List<FileFormat> {m_LicenseFileFormat});
            LoadLicense(licensePath);
        }

        public void CopyToClipBoard()
        {
            // The TextEditor only serves as a route to the system clipboard: select all of its
            // text, then Copy.
            var te = new TextEditor();
            te.text = m_uidText.text;
            te.SelectAll();
            te.Copy();
        }

        public void SendEmail()
        {
            var subject = MyEscapeURL("License Request");
            var body = MyEscapeURL(
                "Dear Sir or Madam," +
                "\n\nplease send me a license for following ID: " + m_uidText.text);
            Application.OpenURL("mailto:" + m_emailAddress + "?subject=" + subject + "&body=" + body);
        }

        private void Show()
        {
            m_canvasGroup.alpha = 1f;
            m_canvasGroup.interactable = true;
            m_canvasGroup.blocksRaycasts = true;
        }

        private void Hide()
        {
            m_canvasGroup.alpha = 0f;
            m_canvasGroup.interactable = false;
            m_canvasGroup.blocksRaycasts = false;
        }

        /// <summary>
        /// EscapeURL writes spaces as '+', for example "License Request" becomes "License+Request"
        /// and then "License%20Request"; a literal '+' is already escaped as %2B, so only spaces
        /// change.
        /// </summary>
        private string MyEscapeURL(string url)
        {
            return WWW.EscapeURL(url).Replace("+", "%20");
        }

        private void LoadLicense(string licensePath)
        {
            // Only paths whose last three characters are exactly lowercase "lic" proceed; a null
            // or empty path does nothing.
            if (!string.IsNullOrEmpty(licensePath) &&
                licensePath.Substring(licensePath.Length - 3).Equals("lic"))
            {
                try
                {
                    if(!Directory.Exists(Application.streamingAssetsPath + "/License")) Directory.CreateDirectory(Application.streamingAssetsPath + "/License");
                    var targetPath = Application.streamingAssetsPath + "/License/LicenseData" + ".lic";
                    // Overwrites any earlier file at the fixed name LicenseData.lic.
                    File.Copy(licensePath, targetPath, true);

                }
                catch
                {
                    // Any failure writing under streaming assets falls back to the persistent data
                    // path; an exception here is not caught.
                    if(!Directory.Exists(Application.persistentDataPath + "/License")) Directory.CreateDirectory(Application.persistentDataPath + "/License");
                    var targetPath = Application.persistentDataPath + "/License/LicenseData" + ".lic";
                   File.Copy(licensePath, targetPath, true);
                }
                // Reloading the scene recreates this window, so Start validates again with the
                // copied file in place.
                SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex);
            }
        }
    }
}
