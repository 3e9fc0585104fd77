/*
 * Wraps one model view and subscribes to its destroy and repaint notifications, whose handlers do
 * nothing. Attach and detach must be called in pairs, so each handler is added once and removed
 * once.
 */
using SolidWorks.Interop.sldworks;
using SolidVRAddin.Interface;
using SolidVRAddin.Interface.EventArgs_Classes;

namespace SolidVRAddin.SolidworksEventHandling
{
    public class DocView : IDocView
    {
        public ISwModelView CurrentSwModelView { get; }

        public DocView(ISwModelView swModelView, DocumentEventHandler documentEventHandler)
        {
            CurrentSwModelView = swModelView;
        }

        public bool AttachEventHandlers()
        {
            CurrentSwModelView.OnDestroyNotify += OnDestroy;
            CurrentSwModelView.OnRepaintNotify += OnRepaint;

            return true;
        }

        public bool DetachEventHandlers()
        {
            CurrentSwModelView.OnDestroyNotify -= OnDestroy;
            CurrentSwModelView.OnRepaintNotify -= OnRepaint;

            return true;
        }

        private void OnRepaint(object sender, SwModelViewEventArgs e)
        {
        }

        private void OnDestroy(object sender, SwModelViewEventArgs e)
        {
        }
    }
}
