using System;
using SolidWorks.Interop.sldworks;
using SolidVRAddin.Interface.EventArgs_Classes;

namespace SolidVRAddin.Interface;

/// <summary>
/// Wraps one model view; a single event-args instance is reused and cleared before every
/// notification.
/// </summary>
public class SwModelView : ISwModelView
{
    public event EventHandler<SwModelViewEventArgs> OnDestroyNotify;
    public event EventHandler<SwModelViewEventArgs> OnRepaintNotify;

    private IModelView m_ModelView;
    private ModelView m_ConcreteModelView;
    private SwModelViewEventArgs m_SwModelViewEventArgs;

    public SwModelView(IModelView modelView)
    {
        m_ModelView = modelView;
        m_ConcreteModelView = modelView as ModelView;
        m_SwModelViewEventArgs = new SwModelViewEventArgs();
    }

    /// <summary>
    /// Returns null at the end of the view chain so callers can loop until null.
    /// </summary>
    public ISwModelView GetNextSwModelView()
    {
        var nextModelView = (IModelView)m_ModelView.GetNext();
        return nextModelView == null ? null : new SwModelView(nextModelView);
    }

    public void AttachEvents()
    {
        DetachEvents();
        m_ConcreteModelView.DestroyNotify2 += OnDestroy;
        m_ConcreteModelView.RepaintNotify += OnRepaint;
    }

    public void DetachEvents()
    {
        m_ConcreteModelView.DestroyNotify2 -= OnDestroy;
        m_ConcreteModelView.RepaintNotify -= OnRepaint;
    }

    #region Events
    /// <summary>
    /// Results from View -> Modify -> Close option
    /// </summary>
    int OnDestroy(int destroyType)
    {
        switch (destroyType)
        {
            case 0: //swDestroyNotifyDestroy - The Window manager will destroy the model view.
                goto default;
            case 1: //swDestroyNotifyHidden - A document window will be destroyed, but the window manager will not destroy the document. It
                //may hide or re-use this window for other documents
                goto default;
            default:
                // Cleared first because the same args object carries the previous event's fields.
                m_SwModelViewEventArgs.Clear();
                m_SwModelViewEventArgs.DestroyType = destroyType;
                OnDestroyNotify?.Invoke(this, m_SwModelViewEventArgs);
                break;
        }
        return 0;
    }

    int OnRepaint(int paintType)
    {
        m_SwModelViewEventArgs.Clear();
        m_SwModelViewEventArgs.PaintType = paintType;
        OnRepaintNotify?.Invoke(this, m_SwModelViewEventArgs);
        return 0;
    }
    #endregion
}
