/*
 * Ties ten notifications of the host's event object in SwEventPtr to handler methods of this class
 * and unties them again.
 */
using SolidWorks.Interop.sldworks;

namespace SolidVRAddin.Interface
{
    public partial class SwApplication
    {
        /// <summary>
        /// Hooks the host's application events to the handlers above; detaches first, so calling it
        /// again keeps one subscription each.
        /// </summary>
        public void AttachSwEvents()
        {
            // Without this detach, a second call would add each delegate again and every handler
            // would run twice per notification.
            DetachSwEvents();
            SwEventPtr.ActiveDocChangeNotify += OnSwDocChange;
            SwEventPtr.DocumentLoadNotify2 += OnSwDocLoad;
            SwEventPtr.FileNewNotify2 += OnSwFileNew;
            SwEventPtr.ActiveModelDocChangeNotify += OnSwModelChange;
            SwEventPtr.FileOpenPostNotify += OnSwFileOpenPostNotify;
            SwEventPtr.FileOpenPreNotify += OnFilePreOpen;
            SwEventPtr.BackgroundProcessingEndNotify += OnBgProcessingEnd;
            SwEventPtr.OnIdleNotify += OnIdle;
            SwEventPtr.FileOpenNotify2 += OnFileOpen;
            SwEventPtr.NonNativeFileOpenNotify += OnNonNativeOpen;
        }

        /// <summary>
        /// Removes exactly the ten handlers AttachSwEvents adds; when a handler is added to or
        /// dropped from one list, the other must change with it, or a subscription is left behind.
        /// </summary>
        public void DetachSwEvents()
        {
            SwEventPtr.ActiveDocChangeNotify -= OnSwDocChange;
            SwEventPtr.DocumentLoadNotify2 -= OnSwDocLoad;
            SwEventPtr.FileNewNotify2 -= OnSwFileNew;
            SwEventPtr.ActiveModelDocChangeNotify -= OnSwModelChange;
            SwEventPtr.FileOpenPostNotify -= OnSwFileOpenPostNotify;
            SwEventPtr.FileOpenPreNotify -= OnFilePreOpen;
            SwEventPtr.BackgroundProcessingEndNotify -= OnBgProcessingEnd;
            SwEventPtr.OnIdleNotify -= OnIdle;
            SwEventPtr.FileOpenNotify2 -= OnFileOpen;
            SwEventPtr.NonNativeFileOpenNotify -= OnNonNativeOpen;
        }
    }
}
