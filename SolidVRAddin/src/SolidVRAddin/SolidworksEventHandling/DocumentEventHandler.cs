/*
 * Base for per-document event handlers. It keeps a DocView for each open model view of the
 * document in a Hashtable keyed by the view. ConnectModelViews walks the document's view chain and
 * wraps any view not yet tracked, and DisconnectModelViews detaches every tracked wrapper and
 * empties the table. Subclasses override the attach and detach methods and call these helpers from
 * them. The constructor is protected, so only subclasses create instances.
 */
using System.Collections;
using SolidWorks.Interop.sldworks;
using SolidVRAddin.Interface;

namespace SolidVRAddin.SolidworksEventHandling
{
    public class DocumentEventHandler : IDocumentEventHandler
    {
        protected readonly ISwModelDocument m_SwModelDocument;

        /// <summary>
        /// Maps each ISwModelView to its DocView. Lookups rely on the view's equality, so the same
        /// view must compare equal across calls.
        /// </summary>
        private readonly Hashtable m_OpenModelViews;

        protected DocumentEventHandler(ISwModelDocument swModelDocument)
        {
            m_SwModelDocument = swModelDocument;
            m_OpenModelViews = new Hashtable();
        }

        public virtual bool AttachEventHandlers()
        {
            return true;
        }

        public virtual bool DetachEventHandlers()
        {
            return true;
        }

        protected bool ConnectModelViews()
        {
            var currentView = m_SwModelDocument.GetFirstSwModelView();

            // Views form a chain ended by null: the first view, then GetNextSwModelView until none
            // remains.
            while (currentView != null)
            {
                // Skipping tracked views lets ConnectModelViews run repeatedly without subscribing
                // a view twice.
                if (!m_OpenModelViews.Contains(currentView))
                {
                    IDocView newView = new DocView(currentView, this);
                    newView.AttachEventHandlers();
                    m_OpenModelViews.Add(currentView, newView);
                }
                currentView = currentView.GetNextSwModelView();

            }
            return true;
        }

        protected bool DisconnectModelViews()
        {
            IDocView getDocView;
            var viewCount = m_OpenModelViews.Count;
            if (viewCount == 0)
            {
                // False means there was nothing to disconnect, not that something failed.
                return false;
            }

            // Keys are copied to an array first because removing entries while enumerating the
            // Hashtable's key collection would throw.
            var views = new object[viewCount];
            m_OpenModelViews.Keys.CopyTo(views, 0);
            foreach (ISwModelView currentView in views)
            {
                getDocView = (IDocView)m_OpenModelViews[currentView];
                getDocView.DetachEventHandlers();
                // This already removes the entry, so the Remove below finds nothing, and
                // Hashtable.Remove ignores a missing key.
                DetachModelViewEventHandler(getDocView.CurrentSwModelView);
                m_OpenModelViews.Remove(currentView);
                getDocView = null;
            }
            return true;
        }

        public bool DetachModelViewEventHandler(ISwModelView mView)
        {
            // An untracked view is treated as already detached and still returns true.
            if (!m_OpenModelViews.Contains(mView))
            {
                return true;
            }
            
            var closingview =
                (DocView)m_OpenModelViews[mView];

            m_OpenModelViews.Remove(mView);
            mView = null;
            closingview = null;
            return true;
        }
    }
}
