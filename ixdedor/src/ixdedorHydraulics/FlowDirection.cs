/*
 * Wraps a native direction type: the Literal enum names four flow directions, and the static
 * getName maps one of them to a string through the native library. Unlike the other wrappers here,
 * it keeps its own ownership flag and finalizer. Disposal either unreferences the native object or
 * deletes it.
 */
namespace ixdedorHydraulics {
using System;
using System.Runtime.InteropServices;

public class FlowDirection : ixdedor.CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Ownership is tracked here in swigCMemOwn rather than handed to CSBase.
  /// </summary>
  public FlowDirection(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(FlowDirection obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  ~FlowDirection() {
    Dispose(false);
  }

  public new void Dispose() {
    Dispose(true);
    // After an explicit Dispose the finalizer is suppressed, so release is not attempted again on
    // the finalizer thread.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException e) {
          }
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          // Objects that are not reference counted are deleted outright, and only once, because
          // the flag is cleared first.
          ixdedorHydraulicsSWIGPINVOKE.delete_FlowDirection(swigCPtr);
        }
      }
    }
  }

  public static string getName(FlowDirection.Literal direction) {
    return ixdedorHydraulicsSWIGPINVOKE.FlowDirection_getName((int)direction);
  }

  public FlowDirection() : this(ixdedorHydraulicsSWIGPINVOKE.new_FlowDirection(), true) {
  }

  public enum Literal {
    NONE = 0,
    FORWARD = 1,
    BACKWARD = 2,
    /// <summary>
    /// BOTH equals FORWARD | BACKWARD numerically.
    /// </summary>
    BOTH = 3
  }
}

}
