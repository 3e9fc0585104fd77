/*
 * Managed handle to a native object created from a ConfigScript and an id, optionally with a count
 * n and a will_throw flag. The three public overloads call separate native constructors, and each
 * constructor takes ownership of the result. Native failures are left as a pending exception and
 * rethrown after construction. Dispose or the finalizer releases the object through unreference or
 * the native delete. Not and valid query the native object directly.
 */
namespace ixdedorCFG {

using System;
using System.Runtime.InteropServices;

public class ScopedPush : ixdedor.CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ScopedPush(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ScopedPush obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  ~ScopedPush() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // Clearing ownership first makes a second Dispose a no-op for this wrapper.
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          ixdedorCFGSWIGPINVOKE.delete_ScopedPush(swigCPtr);
        }
      }
    }
  }

  public ScopedPush(ConfigScript cfg, string id, uint n, bool will_throw) : this(ixdedorCFGSWIGPINVOKE.new_ScopedPush__SWIG_0(ConfigScript.getCPtr(cfg), id, n, will_throw), true) {
    // The native constructor signals errors by setting a pending exception, and it is rethrown
    // here so the caller sees a managed exception.
    if (ixdedorCFGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Omitting will_throw calls a different native entry point, so its default is chosen on the
  /// native side.
  /// </summary>
  public ScopedPush(ConfigScript cfg, string id, uint n) : this(ixdedorCFGSWIGPINVOKE.new_ScopedPush__SWIG_1(ConfigScript.getCPtr(cfg), id, n), true) {
    if (ixdedorCFGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ScopedPush(ConfigScript cfg, string id) : this(ixdedorCFGSWIGPINVOKE.new_ScopedPush__SWIG_2(ConfigScript.getCPtr(cfg), id), true) {
    if (ixdedorCFGSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Not() {
    // The result comes straight from the native call; unlike the constructors, no
    // pending-exception check follows.
    return ixdedorCFGSWIGPINVOKE.ScopedPush_Not(swigCPtr);
  }

  public bool valid() {
    return ixdedorCFGSWIGPINVOKE.ScopedPush_valid(swigCPtr);
  }

}

}
