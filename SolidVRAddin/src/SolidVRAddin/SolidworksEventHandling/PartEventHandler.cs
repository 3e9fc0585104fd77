/*
 * Part-document counterpart of the assembly handler. It attaches the part's events, subscribes
 * destroy and selection notifications, and wraps its open model views through the base class. When
 * the part is destroyed, it detaches everything itself.
 */
using SolidWorks.Interop.sldworks;
using SolidVRAddin.Interface;
using EventArgs = System.EventArgs;

namespace SolidVRAddin.SolidworksEventHandling
{
    public class PartEventHandler : DocumentEventHandler, IPartEventHandler
    {
        private readonly ISwPartDoc m_PartDoc;

        public PartEventHandler(ISwModelDocument swModelDocument, ISwPartDoc swPartDoc)
            : base(swModelDocument)
        {
            m_PartDoc = swPartDoc;
        }

        public override bool AttachEventHandlers()
        {
            m_PartDoc.AttachEvents();
            m_PartDoc.Destroy += OnDestroy;
            m_PartDoc.SelectionNotify += OnNewSelection;
            ConnectModelViews();

            return true;

        }

        public override bool DetachEventHandlers()
        {
            m_PartDoc.DetachEvents();
            m_PartDoc.Destroy -= OnDestroy;
            m_PartDoc.SelectionNotify -= OnNewSelection;
            DisconnectModelViews();
            return true;
        }

        private void OnNewSelection(object sender, EventArgs e)
        {
        }

        private void OnDestroy(object sender, EventArgs e)
        {
            // Detaching here also removes this handler, so a later Destroy notice is not handled.
            DetachEventHandlers();
        }

        /// <summary>
        /// Takes IModelView rather than ISwModelView, so it overloads the base method and does
        /// nothing but return true.
        /// </summary>
        public bool DetachModelViewEventHandler(IModelView mView)
        {
            return true;
        }
    }
}
