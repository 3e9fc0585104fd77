/*
 * Relays an assembly document's destroy and new-selection notifications to plain .NET events.
 * AttachEvents subscribes to the wrapped AssemblyDoc, and each handler returns 0 after raising
 * Destroy or SelectionNotify.
 */
using System;
using SolidWorks.Interop.sldworks;
using EventArgs = System.EventArgs;

namespace SolidVRAddin.Interface;

public class SwAssemblyDoc:ISwAssemblyDoc
{
    public event EventHandler Destroy;
    public event EventHandler SelectionNotify;

    private readonly AssemblyDoc m_AssemblyDoc;

    public SwAssemblyDoc(IModelDoc2 modelDoc)
    {
        m_AssemblyDoc = (AssemblyDoc)modelDoc;
    }


    public void AttachEvents()
    {
        // Removing the handlers first means repeated AttachEvents calls keep a single subscription
        // per notification.
        DetachEvents();
        m_AssemblyDoc.DestroyNotify += OnDestroy;
        m_AssemblyDoc.NewSelectionNotify += OnNewSelection;
    }

    public void DetachEvents()
    {
        m_AssemblyDoc.DestroyNotify -= OnDestroy;
        m_AssemblyDoc.NewSelectionNotify -= OnNewSelection;
    }

    #region Events
    int OnNewSelection()
      {
         SelectionNotify?.Invoke(this, EventArgs.Empty);
         return 0;
      }

      int OnDestroy()
      {
         Destroy?.Invoke(this, EventArgs.Empty);
         return 0;
      }
      #endregion
}
