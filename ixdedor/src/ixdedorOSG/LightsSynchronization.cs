/*
 * Wraps a native pointer in a HandleRef and releases it at most once. Dispose, or the finalizer if
 * Dispose never ran, takes a lock on the instance and acts only while the wrapper owns a non-zero
 * pointer. It then calls unreference() or delete_LightsSynchronization, depending on
 * isReferencedClass().
 */
namespace ixdedorOSG {

using System;
using System.Runtime.InteropServices;

public class LightsSynchronization : ixdedor.CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public LightsSynchronization(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(LightsSynchronization obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~LightsSynchronization() {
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
          // Ownership is cleared before the release, so a repeated Dispose finds nothing to do.
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
            // The SWIG wrapped C++ class is already destructed. Just
            // ignore this exception when trying to unreference it.
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          ixdedorOSGSWIGPINVOKE.delete_LightsSynchronization(swigCPtr);
        }
      }
    }
  }

}

}
