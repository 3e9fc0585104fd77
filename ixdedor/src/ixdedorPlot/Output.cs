/*
 * Base wrapper for plot destinations. getSystem and getQueue return borrowed wrappers, and
 * closeOutput and isReady are virtual, so subclasses such as FilePlot can route them to their own
 * native calls. Disposal drops one reference for reference counted objects; otherwise it throws
 * MethodAccessException for an owning wrapper.
 */
namespace ixdedorPlot {

using global::System;
using global::System.Runtime.InteropServices;

/// <summary>
/// Base for plot destinations. The native object is reference counted through ixdedor.Referenced.
/// </summary>
public class Output : ixdedor.Referenced {
  /// <summary>
  /// Pointer to the Output itself; subclasses pass their own upcast pointer into it.
  /// </summary>
  private HandleRef swigCPtr;

  public Output(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorPlotSWIGPINVOKE.Output_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Output obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorPlotSWIGPINVOKE.Output_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// When the class is not reference counted, an owning wrapper throws MethodAccessException after
  /// clearing the flag, so base.Dispose is skipped.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Built with ownership false, so disposing the result leaves the native System alone; a zero
  /// pointer yields null.
  /// </summary>
  public ixdedorPlot.System getSystem() {
    IntPtr cPtr = ixdedorPlotSWIGPINVOKE.Output_getSystem(swigCPtr);
    ixdedorPlot.System ret = (cPtr == IntPtr.Zero) ? null : new ixdedorPlot.System(cPtr, false);
    return ret;
  }

  public SWIGTYPE_p_ixdedorPlot__Queue getQueue() {
    IntPtr cPtr = ixdedorPlotSWIGPINVOKE.Output_getQueue(swigCPtr);
    SWIGTYPE_p_ixdedorPlot__Queue ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorPlot__Queue(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Virtual so a subclass override is used even through an Output reference; FilePlot replaces it.
  /// </summary>
  public virtual void closeOutput() {
    ixdedorPlotSWIGPINVOKE.Output_closeOutput(swigCPtr);
  }

  public virtual bool isReady() {
    bool ret = ixdedorPlotSWIGPINVOKE.Output_isReady(swigCPtr);
    return ret;
  }
}

}
