/*
 * Wraps a native reference holder for an Output, keeping its own ownership flag and finalizer.
 * Assign, swap, release and forceClear act on the holder, while get, __deref__ and __ref__ return
 * Output wrappers that never own the object. The Output-style calls go to their own OutputRef
 * entry points. Dispose() runs the release once and suppresses the finalizer, which otherwise
 * performs it.
 */
namespace ixdedorPlot {

using global::System;
using global::System.Runtime.InteropServices;

/// <summary>
/// Holder for an Output reference. It does not derive from ixdedor.Referenced, so it carries its own
/// ownership flag and finalizer.
/// </summary>
public class OutputRef : ixdedor.CSBase, IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must release the native holder; cleared before release so later Dispose
  /// calls, including the finalizer's, do nothing.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Ownership is stored here and not in the base, which receives false.
  /// </summary>
  public OutputRef(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(OutputRef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer passes false, so it is distinguished from an explicit Dispose.
  /// </summary>
  ~OutputRef() {
    Dispose(false);
  }

  /// <summary>
  /// Suppressing finalization after Dispose(true) keeps the finalizer from repeating the release.
  /// </summary>
  public new void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The unreference() called here is this class's own, forwarding to
  /// OutputRef_unreference__SWIG_1. The method returns right after it, even when it throws
  /// AccessViolationException. Otherwise delete_OutputRef frees the holder, and no base Dispose is
  /// called on either path.
  /// </summary>
  protected new virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
            return;
          } catch (AccessViolationException) {
            return;
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          ixdedorPlotSWIGPINVOKE.delete_OutputRef(swigCPtr);
        }
      }
    }
  }

  /// <summary>
  /// Only one pointer exists here, so there is no base pointer to update.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public OutputRef() : this(ixdedorPlotSWIGPINVOKE.new_OutputRef__SWIG_0(), true) {
  }

  public OutputRef(Output ptr) : this(ixdedorPlotSWIGPINVOKE.new_OutputRef__SWIG_1(Output.getCPtr(ptr)), true) {
  }

  public OutputRef(OutputRef rp) : this(ixdedorPlotSWIGPINVOKE.new_OutputRef__SWIG_2(OutputRef.getCPtr(rp)), true) {
    if (ixdedorPlotSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPlotSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned OutputRef is built with ownership false, so disposing it releases nothing; a
  /// stored native exception is rethrown first.
  /// </summary>
  public OutputRef Assign(OutputRef rp) {
    OutputRef ret = new OutputRef(ixdedorPlotSWIGPINVOKE.OutputRef_Assign__SWIG_0(swigCPtr, OutputRef.getCPtr(rp)), false);
    if (ixdedorPlotSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPlotSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same non-owning result as the other overload, but with no pending-exception check.
  /// </summary>
  public OutputRef Assign(Output ptr) {
    OutputRef ret = new OutputRef(ixdedorPlotSWIGPINVOKE.OutputRef_Assign__SWIG_1(swigCPtr, Output.getCPtr(ptr)), false);
    return ret;
  }

  public bool LessThan(OutputRef rp) {
    bool ret = ixdedorPlotSWIGPINVOKE.OutputRef_LessThan(swigCPtr, OutputRef.getCPtr(rp));
    if (ixdedorPlotSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPlotSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Always returns a wrapper, even for a zero pointer, whereas __deref__ and get return null in
  /// that case.
  /// </summary>
  public Output __ref__() {
    Output ret = new Output(ixdedorPlotSWIGPINVOKE.OutputRef___ref__(swigCPtr), false);
    return ret;
  }

  public Output __deref__() {
    IntPtr cPtr = ixdedorPlotSWIGPINVOKE.OutputRef___deref__(swigCPtr);
    Output ret = (cPtr == IntPtr.Zero) ? null : new Output(cPtr, false);
    return ret;
  }

  public Output get() {
    IntPtr cPtr = ixdedorPlotSWIGPINVOKE.OutputRef_get(swigCPtr);
    Output ret = (cPtr == IntPtr.Zero) ? null : new Output(cPtr, false);
    return ret;
  }

  public bool Not() {
    bool ret = ixdedorPlotSWIGPINVOKE.OutputRef_Not(swigCPtr);
    return ret;
  }

  public bool isValid() {
    bool ret = ixdedorPlotSWIGPINVOKE.OutputRef_isValid(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns a non-owning Output wrapper, or null when the native call yields zero.
  /// </summary>
  public Output release() {
    IntPtr cPtr = ixdedorPlotSWIGPINVOKE.OutputRef_release(swigCPtr);
    Output ret = (cPtr == IntPtr.Zero) ? null : new Output(cPtr, false);
    return ret;
  }

  public void forceClear() {
    ixdedorPlotSWIGPINVOKE.OutputRef_forceClear(swigCPtr);
  }

  /// <summary>
  /// A stored native exception from the swap is rethrown here.
  /// </summary>
  public void swap(OutputRef rp) {
    ixdedorPlotSWIGPINVOKE.OutputRef_swap(swigCPtr, OutputRef.getCPtr(rp));
    if (ixdedorPlotSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPlotSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ixdedorPlot.System getSystem() {
    IntPtr cPtr = ixdedorPlotSWIGPINVOKE.OutputRef_getSystem(swigCPtr);
    ixdedorPlot.System ret = (cPtr == IntPtr.Zero) ? null : new ixdedorPlot.System(cPtr, false);
    return ret;
  }

  public SWIGTYPE_p_ixdedorPlot__Queue getQueue() {
    IntPtr cPtr = ixdedorPlotSWIGPINVOKE.OutputRef_getQueue(swigCPtr);
    SWIGTYPE_p_ixdedorPlot__Queue ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ixdedorPlot__Queue(cPtr, false);
    return ret;
  }

  public void closeOutput() {
    ixdedorPlotSWIGPINVOKE.OutputRef_closeOutput(swigCPtr);
  }

  public bool isReady() {
    bool ret = ixdedorPlotSWIGPINVOKE.OutputRef_isReady(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The raw pointer is passed as it is, with no managed wrapper or null check.
  /// </summary>
  public void reference(IntPtr ptr) {
    ixdedorPlotSWIGPINVOKE.OutputRef_reference__SWIG_0(swigCPtr, ptr);
  }

  public void reference() {
    ixdedorPlotSWIGPINVOKE.OutputRef_reference__SWIG_1(swigCPtr);
  }

  public void unreference(IntPtr ptr) {
    ixdedorPlotSWIGPINVOKE.OutputRef_unreference__SWIG_0(swigCPtr, ptr);
  }

  public void unreference() {
    ixdedorPlotSWIGPINVOKE.OutputRef_unreference__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// Reads the count from the native holder on each call; nothing is cached.
  /// </summary>
  public int getReferenceCount() {
    int ret = ixdedorPlotSWIGPINVOKE.OutputRef_getReferenceCount(swigCPtr);
    return ret;
  }
}

}
