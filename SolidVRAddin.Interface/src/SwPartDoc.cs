/*
 * Relays a part document's destroy and new-selection notifications to plain .NET events, in the
 * same way as the assembly wrapper. The constructor cast requires the model to be a PartDoc.
 */
using System;
using SolidWorks.Interop.sldworks;
using EventArgs = System.EventArgs;

namespace SolidVRAddin.Interface;

public class SwPartDoc:ISwPartDoc
{
    public event EventHandler Destroy;
    public event EventHandler SelectionNotify;

    private readonly PartDoc m_PartDoc;

    public SwPartDoc(IModelDoc2 modelDoc)
    {
        m_PartDoc = (PartDoc)modelDoc;
    }


    public void AttachEvents()
    {
        // Detaching first keeps one subscription per notification even when AttachEvents is called
        // again.
        DetachEvents();
        m_PartDoc.DestroyNotify += OnDestroy;
        m_PartDoc.NewSelectionNotify += OnNewSelection;
    }

    public void DetachEvents()
    {
        m_PartDoc.DestroyNotify -= OnDestroy;
        m_PartDoc.NewSelectionNotify -= OnNewSelection;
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
