/*
 * Opens the help PDF for the configured language in an external process, and falls back to the
 * English document when the localized one can't be reached. The constructor registers the handler
 * under the help action key. Each time that action runs, the handler sends a synchronous HEAD
 * request and then starts a process on the chosen address.
 */
using System.Net;
using X3G_VR_Viewer.Actions;
using X3G_VR_Viewer.Process;

namespace X3G_VR_Viewer
{
    public class HelpDocumentHandler
    {
        private readonly string m_LanguageName;
        private readonly IProcessFactory m_ProcessFactory;
        private readonly IActionRegistry m_ActionRegistry;

        public HelpDocumentHandler(string languageName, IProcessFactory processFactory, IActionRegistry actionRegistry)
        {
            m_LanguageName = languageName;
            m_ProcessFactory = processFactory;
            m_ActionRegistry = actionRegistry;
            m_ActionRegistry.Register("SYNEVEL::pConViewR::StartHelp", OpenHelpDocument);
        }

        private void OpenHelpDocument(object sender, ActionEventArgs actionEventArgs)
        {
            string urlAddress = "http://downloads.example/uploads/user/pdf/VR-Viewer_" + m_LanguageName + ".pdf";
            const string urlAddressEn = "http://downloads.example/uploads/user/pdf/VR-Viewer_en.pdf";

            HttpWebResponse response = null;
            var request = (HttpWebRequest) WebRequest.Create(urlAddress);
            // HEAD asks only whether the document exists, without downloading the PDF body.
            request.Method = "HEAD";

            bool urlExists;
            try
            {
                response = (HttpWebResponse) request.GetResponse();
                urlExists = true;
            }
            catch (WebException)
            {
                // GetResponse throws WebException both for network failures and for error status
                // codes such as 404, so either case selects the English fallback.
                urlExists = false;
            }
            finally
            {
                // Closing the response releases the connection. The response is still null when
                // GetResponse threw, which is why the null-conditional call is used.
                response?.Close();
            }

            string url = urlExists ? urlAddress : urlAddressEn;
            
            m_ProcessFactory.Make().Start(url);
        }
    }
}
