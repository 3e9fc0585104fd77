/*
 * Managed handle to a native object built from a ConfigScript, released when the wrapper is
 * disposed or finalized. The ConfigScript constructor creates the native object and takes
 * ownership of it. Dispose releases that object in one of two ways: through unreference when
 * isReferencedClass is true, otherwise through the native delete.
 */
namespace ixdedorCFG {

using System;
using System.Runtime.InteropServices;

public class ScopeRestore : ixdedor.CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// When cMemoryOwn is false, Dispose leaves the native object alone and other code must free it.
  /// </summary>
  public ScopeRestore(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ScopeRestore obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  ~ScopeRestore() {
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
          // The flag is cleared before releasing, so a repeated Dispose does not release the
          // native object twice.
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          ixdedorCFGSWIGPINVOKE.delete_ScopeRestore(swigCPtr);
        }
      }
    }
  }

  public ScopeRestore(ConfigScript cfg) : this(ixdedorCFGSWIGPINVOKE.new_ScopeRestore(ConfigScript.getCPtr(cfg)), true) {
  }

}

}
