/*
 * Base wrapper for native quadrics. It holds a handle and an ownership flag; disposal unreferences
 * or deletes the native object, and printEquation is overridden by the 2D and 3D wrappers to reach
 * their own native entry points.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedorCollide {

using System;
using System.Runtime.InteropServices;

public class Quadric : global::ixdedor.CSBase, System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public Quadric(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Quadric obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  ~Quadric() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Ownership is cleared before release, so a repeated call or a later finalizer call releases
  /// nothing a second time.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock( this ) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {}
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          ixdedorCollideSWIGPINVOKE.delete_Quadric(swigCPtr);
        }
      }
    }
  }

  public virtual void printEquation() {
    ixdedorCollideSWIGPINVOKE.Quadric_printEquation(swigCPtr);
  }

}

}
