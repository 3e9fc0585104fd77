/*
 * Wraps a native solve kernel that exposes a dispatch callback and builds SolveJob objects. The
 * class keeps its own ownership flag and finalizer. Disposing an owned object of a type that is
 * not referenced throws instead of deleting.
 */
namespace ixdedor {
using System;
using System.Runtime.InteropServices;

public class SolveKernel : CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public SolveKernel(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SolveKernel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  ~SolveKernel() {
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
        // There is no base Dispose to call, so after this throw the native object is left
        // unreleased.
        throw new MethodAccessException("C++ destructor does not have public access");
      }
    }
  }

  public SWIGTYPE_p_Callback1T_ixdedor__SolveContext_t getDispatch() {
    // The callback wrapper does not own its pointer, so disposing it leaves the kernel's dispatch
    // untouched.
    SWIGTYPE_p_Callback1T_ixdedor__SolveContext_t ret = new SWIGTYPE_p_Callback1T_ixdedor__SolveContext_t(ixdedorSWIGPINVOKE.SolveKernel_getDispatch(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// This is virtual so subclasses can change it. Here it only forwards the job's handle to native
  /// code.
  /// </summary>
  public virtual void constructJob(SolveJob job) {
    ixdedorSWIGPINVOKE.SolveKernel_constructJob(swigCPtr, SolveJob.getCPtr(job));
  }

}

}
