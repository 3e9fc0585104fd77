/*
 * Owns or borrows a native struct through a HandleRef and releases it at most once, either by
 * dropping a reference or by calling the native delete. It uses the standard Dispose pattern with
 * a finalizer fallback.
 */
namespace ixdedor {
using System;
using System.Runtime.InteropServices;

public class InvalidIndexStruct : CSBase, global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public InvalidIndexStruct(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(InvalidIndexStruct obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  ~InvalidIndexStruct() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // SuppressFinalize after the explicit release keeps the finalizer from running Dispose(false)
    // again.
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            // An access violation raised while dropping the reference is caught and ignored, so
            // disposal ends without an exception.
            unreference();
          } catch(System.AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          ixdedorSWIGPINVOKE.delete_InvalidIndexStruct(swigCPtr);
        }
      }
    }
  }

  public InvalidIndexStruct() : this(ixdedorSWIGPINVOKE.new_InvalidIndexStruct(), true) {
  }

}

}
