/*
 * Wraps the running SolidWorks application: it forwards build-number and message calls, exposes
 * the active document wrapped or raw, and turns SolidWorks notify callbacks into .NET events. Each
 * callback handler reuses one SwApplicationEventArgs instance: it clears it, writes only the
 * fields that notification supplies, raises the matching event and returns 0. The next callback
 * refills that same object, so subscribers must copy any values they need before returning.
 */
using SolidVRAddin.Interface.EventArgs_Classes;
using System;
using SolidWorks.Interop.sldworks;

namespace SolidVRAddin.Interface
{
    public partial class SwApplication : ISwApplication
    {
        readonly ISldWorks m_SldWorks;

        readonly SwApplicationEventArgs m_SwApplicationEventArgs;

        bool m_IsNewlyCreated;

        /// <summary>
        /// Builds a new SwModelDocument on every read, so each access reruns that constructor's
        /// render material query. An active document that isn't an IModelDoc2 makes this hard cast
        /// throw InvalidCastException, whereas ActiveModelDoc2 yields null.
        /// </summary>
        public ISwModelDocument ActiveDoc => m_SldWorks.ActiveDoc == null ? null : new SwModelDocument((IModelDoc2)m_SldWorks.ActiveDoc);

        public IModelDoc2 ActiveModelDoc2 => m_SldWorks.ActiveDoc as IModelDoc2;

        public bool ActiveDocCompletelyLoaded { get; private set; }

        /// <summary>
        /// Casts to the concrete SldWorks class, which carries the COM event members that ISldWorks
        /// lacks. The cast throws if the constructor was given a different ISldWorks
        /// implementation.
        /// </summary>
        SldWorks SwEventPtr => (SldWorks)m_SldWorks;

        public event EventHandler<SwApplicationEventArgs> SwDocChange;
        public event EventHandler<SwApplicationEventArgs> SwDocLoad;
        public event EventHandler<SwApplicationEventArgs> SwFileNew;
        public event EventHandler<SwApplicationEventArgs> SwModelChange;
        public event EventHandler<SwApplicationEventArgs> SwFileOpenPostNotify;
        public event EventHandler<SwApplicationEventArgs> BgProcessingEnd;
        public event EventHandler<SwApplicationEventArgs> Idle;
        public event EventHandler<SwApplicationEventArgs> SwFilePreOpen;

        public SwApplication(ISldWorks sldWorks)
        {
            m_SldWorks = sldWorks;
            m_SwApplicationEventArgs = new SwApplicationEventArgs();
        }

        public string[] SwVersion()
        {
            string nReleased, nRev, nSPNo;
            m_SldWorks.GetBuildNumbers2(out nReleased, out nRev, out nSPNo);
            // The array order follows the out parameters: index 0 nReleased, 1 nRev, 2 nSPNo.
            return new string[]{ nReleased, nRev, nSPNo };
        }

        public void SendMsgToUser(string message)
        {
            m_SldWorks.SendMsgToUser(message);
        }

        int OnSwDocChange()
        {
            // A document change supplies no data, so subscribers see the cleared payload: Obj
            // null, DocType -1 and empty strings.
            m_SwApplicationEventArgs.ClearAll();
            SwDocChange?.Invoke(this, m_SwApplicationEventArgs);
            return 0;
        }

        int OnSwDocLoad(string doctitle, string docpath)
        {
            // The flag is set before the event fires, so a SwDocLoad subscriber already sees
            // ActiveDocCompletelyLoaded as true.
            ActiveDocCompletelyLoaded = true;
            m_SwApplicationEventArgs.ClearAll();
            // Only DocTitle and DocPath are filled here; FileName and TemplateName stay empty for
            // this event.
            m_SwApplicationEventArgs.DocTitle = doctitle;
            m_SwApplicationEventArgs.DocPath = docpath;
            SwDocLoad?.Invoke(this, m_SwApplicationEventArgs);
            return 0;
        }

        int OnSwFileNew(object newdoc, int doctype, string templatename)
        {
            m_SwApplicationEventArgs.ClearAll();
            // Obj holds the new document exactly as SolidWorks passed it, without an
            // ISwModelDocument wrapper; DocType carries the raw SolidWorks type code.
            m_SwApplicationEventArgs.Obj = newdoc;
            m_SwApplicationEventArgs.DocType = doctype;
            m_SwApplicationEventArgs.TemplateName = templatename;
            SwFileNew?.Invoke(this, m_SwApplicationEventArgs);
            return 0;
        }

        int OnSwModelChange()
        {
            m_SwApplicationEventArgs.ClearAll();
            SwModelChange?.Invoke(this, m_SwApplicationEventArgs);
            return 0;
        }

        int OnSwFileOpenPostNotify(string filename)
        {
            m_SwApplicationEventArgs.ClearAll();
            // The open-post, pre-open and background-end handlers all put their path in FileName,
            // so subscribers read the same field whichever of these events fired.
            m_SwApplicationEventArgs.FileName = filename;
            SwFileOpenPostNotify?.Invoke(this, m_SwApplicationEventArgs);
            return 0;
        }

        int OnFilePreOpen(string filename)
        {
            m_SwApplicationEventArgs.ClearAll();
            m_SwApplicationEventArgs.FileName = filename;
            SwFilePreOpen?.Invoke(this, m_SwApplicationEventArgs);
            return 0;
        }

        int OnBgProcessingEnd(string filename)
        {
            m_SwApplicationEventArgs.ClearAll();
            m_SwApplicationEventArgs.FileName = filename;
            BgProcessingEnd?.Invoke(this, m_SwApplicationEventArgs);
            return 0;
        }

        int OnIdle()
        {
            m_SwApplicationEventArgs.ClearAll();
            // The event is raised with a cleared payload on every idle callback, so work done by a
            // subscriber repeats each time.
            Idle?.Invoke(this, m_SwApplicationEventArgs);
            return 0;
        }

        int OnFileOpen(string filename)
        {
            m_SwApplicationEventArgs.ClearAll();
            m_SwApplicationEventArgs.FileName = filename;
            return 0;
        }

        int OnNonNativeOpen(string filename)
        {
            m_SwApplicationEventArgs.ClearAll();
            m_SwApplicationEventArgs.FileName = filename;
            return 0;
        }
    }
}
