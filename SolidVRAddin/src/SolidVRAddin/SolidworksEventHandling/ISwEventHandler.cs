/*
 * Declares subscribe and unsubscribe pairs, one for application-wide events and one for a single
 * document; the single-document pair returns a document handler.
 */
using SolidWorks.Interop.sldworks;
using SolidWorks.Interop.swconst;

namespace SolidVRAddin.SolidworksEventHandling
{
    public interface ISwEventHandler
    {
        void SubscribeEventsOfSwApplication();
        void UnSubscribeEventsOfSwApplication();
        IDocumentEventHandler SubscribeEventsOfSingleDoc();
        IDocumentEventHandler UnSubscribeEventsOfSingleDoc();
    }
}
