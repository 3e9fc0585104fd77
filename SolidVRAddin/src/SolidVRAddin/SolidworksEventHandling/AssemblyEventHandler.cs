/*
 * Document event handler for an assembly. It attaches the assembly's events, subscribes destroy
 * and selection notifications, and wraps every open model view through the base class. Destroying
 * the document triggers a full detach, so views and subscriptions are released without a separate
 * call.
 */
using SolidWorks.Interop.sldworks;
using SolidVRAddin.Interface;
using EventArgs = System.EventArgs;

namespace SolidVRAddin.SolidworksEventHandling
{
    public class AssemblyEventHandler :  DocumentEventHandler, IAssemblyEventHandler
    {
        private readonly ISwAssemblyDoc m_AssemblyDoc;

        public AssemblyEventHandler(ISwModelDocument swModelDocument, ISwAssemblyDoc swAssemblyDoc)
            :base(swModelDocument)
        {
            m_AssemblyDoc = swAssemblyDoc;
        }

        public override bool AttachEventHandlers()
        {
            m_AssemblyDoc.AttachEvents();
            m_AssemblyDoc.Destroy += OnDestroy;
            m_AssemblyDoc.SelectionNotify += OnNewSelection;
            // Runs after the document subscriptions. The base class skips views it already tracks.
            ConnectModelViews();

            return true;

        }

        public override bool DetachEventHandlers()
        {
            m_AssemblyDoc.DetachEvents();
            m_AssemblyDoc.Destroy -= OnDestroy;
            m_AssemblyDoc.SelectionNotify -= OnNewSelection;
            DisconnectModelViews();
            return true;
        }

        private void OnNewSelection(object sender, EventArgs e)
        {
        }

        private void OnDestroy(object sender, EventArgs e)
        {
            // Detaching inside the Destroy handler removes this same subscription, so it is
            // handled once per attach.
            DetachEventHandlers();
        }

        /// <summary>
        /// Takes IModelView rather than ISwModelView, so it overloads the base method and only
        /// returns true.
        /// </summary>
        public bool DetachModelViewEventHandler(IModelView mView)
        {
            return true;
        }
    }
}
