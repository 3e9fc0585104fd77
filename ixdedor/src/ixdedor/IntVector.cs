/*
 * Wraps a native integer vector derived from Int64Vector, keeping its own handle while the base
 * receives the upcast pointer. Disposal either drops a reference or deletes the native vector,
 * depending on what isReferencedClass reports.
 */
namespace ixdedor {
using System;
using System.Runtime.InteropServices;

public class IntVector : Int64Vector {
  private HandleRef swigCPtr;

  public IntVector(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.IntVector_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static new HandleRef getCPtr(IntVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.IntVector_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// swigCMemOwn is cleared before the release, so a second Dispose, such as a finalizer run after
  /// an explicit call, skips the native release.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch(System.AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          ixdedorSWIGPINVOKE.delete_IntVector(swigCPtr);
        }
      }
      base.Dispose(disposing);
    }
  }

  public IntVector() : this(ixdedorSWIGPINVOKE.new_IntVector(), true) {
  }

}

}
