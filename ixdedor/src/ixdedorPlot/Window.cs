/*
 * Wraps a native plot window in a managed object that holds two pointers to it: its own HandleRef
 * for Window calls and an upcast pointer handed to ixdedor.Referenced. Objects built through the
 * public constructors own the native window. Dispose releases that window either by dropping a
 * reference or by deleting it, depending on isReferencedClass. Strings cross the boundary as UTF-8
 * bytes. Objects returned by getters are wrapped without ownership, so disposing them leaves the
 * window's data in place.
 */
namespace ixdedorPlot {

using global::System;
using global::System.Runtime.InteropServices;

public class Window : ixdedor.Referenced {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer converted by Window_SWIGUpcast, while swigCPtr keeps the
  /// unconverted one. Window calls must use swigCPtr, not the base pointer.
  /// </summary>
  public Window(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorPlotSWIGPINVOKE.Window_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Window obj) {
      // A null Window maps to a zero handle, so native calls receive a null pointer instead of a
      // managed exception being raised here.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    // Both pointers are replaced together, with the base one upcast again, so the two never refer
    // to different native objects.
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorPlotSWIGPINVOKE.Window_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn) {
          if(swigCPtr.Handle != IntPtr.Zero) {
            // Ownership is cleared before release, so a second Dispose call skips the release
            // entirely.
            swigCMemOwn = false;
            try {
              // Reference-counted windows are released by unreference rather than deleted; an
              // AccessViolationException raised during this call is swallowed.
              this.unreference();
            } catch(AccessViolationException){}
          }
        }
      } else {
        if(swigCMemOwn) {
          if(swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            ixdedorPlotSWIGPINVOKE.delete_Window(swigCPtr);
          }
        }
      }
      base.Dispose(disposing);
    }
  }

  public Window(string id) : this(ixdedorPlotSWIGPINVOKE.new_Window__SWIG_0(ixdedor.ixdedorSWIG.StringToUtf8Bytes(id)), true) {
    if (ixdedorPlotSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPlotSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Window() : this(ixdedorPlotSWIGPINVOKE.new_Window__SWIG_1(), true) {
  }

  public bool add(Curve curve) {
    return ixdedorPlotSWIGPINVOKE.Window_add(swigCPtr, Curve.getCPtr(curve));
  }

  public void clearCurves() {
    ixdedorPlotSWIGPINVOKE.Window_clearCurves(swigCPtr);
  }

  public ixdedorPlot.System getPlotSystem() {
    global::System.IntPtr cPtr = ixdedorPlotSWIGPINVOKE.Window_getPlotSystem(swigCPtr);
    // A zero pointer becomes null. Otherwise the System wrapper is created with ownership false,
    // so disposing it does not free the window's plot system.
    return (cPtr == global::System.IntPtr.Zero) ? null : new ixdedorPlot.System(cPtr, false);
  }

  public void getDescription(SWIGTYPE_p_ixdedorJson__Value root) {
    ixdedorPlotSWIGPINVOKE.Window_getDescription(swigCPtr, SWIGTYPE_p_ixdedorJson__Value.getCPtr(root));
    if (ixdedorPlotSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPlotSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setFromDescription(SWIGTYPE_p_ixdedorJson__Value root) {
    ixdedorPlotSWIGPINVOKE.Window_setFromDescription(swigCPtr, SWIGTYPE_p_ixdedorJson__Value.getCPtr(root));
    if (ixdedorPlotSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPlotSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getId() {
    return ixdedor.ixdedorSWIG.Utf8BytesToString(ixdedorPlotSWIGPINVOKE.Window_getId(swigCPtr));
  }

  public string getName() {
    return ixdedor.ixdedorSWIG.Utf8BytesToString(ixdedorPlotSWIGPINVOKE.Window_getName(swigCPtr));
  }

  public void setName(string name) {
    ixdedorPlotSWIGPINVOKE.Window_setName(swigCPtr, ixdedor.ixdedorSWIG.StringToUtf8Bytes(name));
    if (ixdedorPlotSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPlotSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setEnabled(bool enabled) {
    ixdedorPlotSWIGPINVOKE.Window_setEnabled(swigCPtr, enabled);
  }

  public bool getEnabled() {
    return ixdedorPlotSWIGPINVOKE.Window_getEnabled(swigCPtr);
  }

  public SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedorPlot__Curve_t_t getCurves() {
    // The curve vector wrapper does not own its native memory, so it should not outlive this
    // window.
    return new SWIGTYPE_p_ixdedor__VectorT_ixdedor__ref_ptrT_ixdedorPlot__Curve_t_t(ixdedorPlotSWIGPINVOKE.Window_getCurves(swigCPtr), false);
  }

}

}
