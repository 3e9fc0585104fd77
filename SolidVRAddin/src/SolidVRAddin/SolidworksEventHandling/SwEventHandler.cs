/*
 * Subscribes to application-wide notifications and manages one document event handler for the
 * active document. SubscribeEventsOfSwApplication attaches application events and registers
 * handlers that do nothing. SubscribeEventsOfSingleDoc picks a part or assembly handler by the
 * active document's type and attaches it, and UnSubscribeEventsOfSingleDoc detaches the held
 * handler and clears it. The application subscriptions and the document handler are independent,
 * so each must be undone by its own method.
 */
using SolidWorks.Interop.sldworks;
using SolidVRAddin.Interface;
using SolidVRAddin.Interface.EventArgs_Classes;
using SolidWorks.Interop.swconst;
using EventArgs = System.EventArgs;

namespace SolidVRAddin.SolidworksEventHandling
{
    public class SwEventHandler : ISwEventHandler
    {
        private readonly ISwApplication m_SwApplication;

        /// <summary>
        /// Holds at most one document handler. Each SubscribeEventsOfSingleDoc call replaces it,
        /// and unsubscribing sets it to null.
        /// </summary>
        private IDocumentEventHandler m_DocumentEventHandler;

        public SwEventHandler(ISwApplication swApplication)
        {
            m_SwApplication = swApplication;
            // Application events are attached here at construction. SubscribeEventsOfSwApplication
            // attaches them again before adding its handlers.
            m_SwApplication.AttachSwEvents();
        }

        public void SubscribeEventsOfSwApplication()
        {
            m_SwApplication.AttachSwEvents();
            m_SwApplication.SwDocChange += OnSwDocChange;
            m_SwApplication.SwDocLoad += OnSwDocLoad;
            m_SwApplication.SwFileNew += OnSwFileNew;
            m_SwApplication.SwModelChange += OnSwModelChange;
            m_SwApplication.SwFileOpenPostNotify += OnSwFileOpenPostNotify;
            m_SwApplication.BgProcessingEnd += OnBgProcessingEnd;
            m_SwApplication.Idle += OnIdle;
            m_SwApplication.SwFilePreOpen += OnSwFilePreOpen;
        }

        public IDocumentEventHandler SubscribeEventsOfSingleDoc ()
        {
            // With no active document, both the field and the return value end up null.
            var doc = m_SwApplication.ActiveDoc;
            m_DocumentEventHandler = AttachModelDocEventHandler(doc);
            return m_DocumentEventHandler;
        }

        public IDocumentEventHandler UnSubscribeEventsOfSingleDoc()
        {
            var doc = m_SwApplication.ActiveDoc;
            // DetachModelEventHandler always returns null, so afterwards both the field and the
            // result are null.
            m_DocumentEventHandler = DetachModelEventHandler();
            return m_DocumentEventHandler;
        }

        public void UnSubscribeEventsOfSwApplication()
        {
            // Mirrors the subscribe list: each handler added there is removed here.
            m_SwApplication.DetachSwEvents();
            m_SwApplication.SwDocChange -= OnSwDocChange;
            m_SwApplication.SwDocLoad -= OnSwDocLoad;
            m_SwApplication.SwFileNew -= OnSwFileNew;
            m_SwApplication.SwModelChange -= OnSwModelChange;
            m_SwApplication.SwFileOpenPostNotify -= OnSwFileOpenPostNotify; //File->Open
            m_SwApplication.BgProcessingEnd -= OnBgProcessingEnd;
            m_SwApplication.Idle -= OnIdle;
            m_SwApplication.SwFilePreOpen -= OnSwFilePreOpen;
        }

        private void OnSwDocChange(object sender, SwApplicationEventArgs e)
        {
        }

        private void OnSwDocLoad(object sender, SwApplicationEventArgs e)
        {
        }

        private void OnSwFileNew(object sender, SwApplicationEventArgs e)
        {
        }

        private void OnSwModelChange(object sender, SwApplicationEventArgs e)
        {
        }

        private void OnSwFileOpenPostNotify(object sender, SwApplicationEventArgs e)
        {
        }

        private void OnBgProcessingEnd(object sender, SwApplicationEventArgs e)
        {
        }

        private void OnIdle(object sender, SwApplicationEventArgs e)
        {
        }

        private void OnSwFilePreOpen(object sender, SwApplicationEventArgs e)
        {
        }

        private IDocumentEventHandler AttachModelDocEventHandler(ISwModelDocument modelDocument)
        {
            // With no document nothing is attached, and the caller stores the null.
            if (modelDocument == null)
            {
                return null;
            }

            m_DocumentEventHandler = null;

            // Only parts and assemblies get handlers. A drawing, or any other type, returns null
            // with nothing attached and leaves the field null.
            switch (modelDocument.GetModelDocType())
            {
                case (int)swDocumentTypes_e.swDocPART:
                    m_DocumentEventHandler = new PartEventHandler(modelDocument, modelDocument.ConvertToSwPartDoc());
                    break;
                case (int)swDocumentTypes_e.swDocASSEMBLY:
                    m_DocumentEventHandler = new AssemblyEventHandler(modelDocument, modelDocument.ConvertToSwAssemblyDoc());
                    break;
                default:
                    return null;
            }
            // Reached only when one of the two cases created a handler.
            m_DocumentEventHandler.AttachEventHandlers();

            return m_DocumentEventHandler;
        }

        private IDocumentEventHandler DetachModelEventHandler()
        {
            // The null-conditional call lets unsubscribe run even when no document handler was
            // ever attached.
            m_DocumentEventHandler?.DetachEventHandlers();

            m_DocumentEventHandler = null;
            return null;
        }
    }
}
