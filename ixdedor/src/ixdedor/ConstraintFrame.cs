namespace ixdedor {
using System;
using System.Runtime.InteropServices;

public class ConstraintFrame : CSBase, IDisposable {
  /// <summary>
  /// Native pointer wrapped together with this object, so the object stays alive while native calls
  /// use the handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper is responsible for releasing the native object in Dispose.
  /// </summary>
  protected bool swigCMemOwn;

  public ConstraintFrame(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ConstraintFrame obj) {
    // A null wrapper maps to a zero handle rather than throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Swaps the native pointer but leaves the ownership flag as it was.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  ~ConstraintFrame() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // Reference-counted objects are released through unreference; others are deleted directly.
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          // Clearing ownership before releasing means a later Dispose or finalizer call does
          // nothing.
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch (AccessViolationException) {}
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          ixdedorSWIGPINVOKE.delete_ConstraintFrame(swigCPtr);
        }
      }
    }
  }

  /// <summary>
  /// Creates a new native object that this wrapper owns.
  /// </summary>
  public ConstraintFrame() : this(ixdedorSWIGPINVOKE.new_ConstraintFrame(), true) {
  }

  public void setTranslate(Vec3 translate) {
    ixdedorSWIGPINVOKE.ConstraintFrame_setTranslate(swigCPtr, translate);
  }

  public Vec3 getTranslate() {
    Vec3 ret = ixdedorSWIGPINVOKE.ConstraintFrame_getTranslate(swigCPtr);
    return ret;
  }
}
}
