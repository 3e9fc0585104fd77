namespace ixdedor {
using System;
using System.Runtime.InteropServices;

public class SolveJob : CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public SolveJob(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SolveJob obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  ~SolveJob() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException e) {
          }
        }
      }
      else if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        ixdedorSWIGPINVOKE.delete_SolveJob(swigCPtr);
      }
    }
  }

  /// <summary>
  /// Creates an owned native job with no callback or context passed in.
  /// </summary>
  public SolveJob() : this(ixdedorSWIGPINVOKE.new_SolveJob__SWIG_0(), true) {
  }

  /// <summary>
  /// Passes the callback, the context handle and the cost to native code, then rethrows any pending
  /// native exception.
  /// </summary>
  public SolveJob(SWIGTYPE_p_Callback1T_ixdedor__SolveContext_t callback, SolveContext context, uint cost) : this(ixdedorSWIGPINVOKE.new_SolveJob__SWIG_1(SWIGTYPE_p_Callback1T_ixdedor__SolveContext_t.getCPtr(callback), SolveContext.getCPtr(context), cost), true) {
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes the same three arguments as the constructor but applies them to an existing job. A null
  /// context arrives as a zero handle.
  /// </summary>
  public void init(SWIGTYPE_p_Callback1T_ixdedor__SolveContext_t callback, SolveContext context, uint cost) {
    ixdedorSWIGPINVOKE.SolveJob_init(swigCPtr, SWIGTYPE_p_Callback1T_ixdedor__SolveContext_t.getCPtr(callback), SolveContext.getCPtr(context), cost);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SolveContext getContext() {
    // The returned wrapper is marked as not owning, so disposing it or finalizing it never frees
    // the job's native context.
    SolveContext ret = new SolveContext(ixdedorSWIGPINVOKE.SolveJob_getContext(swigCPtr), false);
    return ret;
  }

}

}
