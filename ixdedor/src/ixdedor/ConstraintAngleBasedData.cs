/*
 * Wraps native angle-based constraint data built from an attachment pair and an Angle, exposing
 * that angle and two direction vectors; wrappers made by its public constructors own the native
 * object and free it in Dispose.
 */
namespace ixdedor {
using System;
using System.Runtime.InteropServices;

public class ConstraintAngleBasedData : ElementaryConstraintData {
  private HandleRef swigCPtr;

  public ConstraintAngleBasedData(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.ConstraintAngleBasedData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ConstraintAngleBasedData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.ConstraintAngleBasedData_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {  
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch (AccessViolationException) {
            // This can happen if the internal ptr inside the base ixdedor::String object have been corrupted,
            // or the pointer have been recycled or deleted.
          }
        }
      }
      else {
        // Owned, non-reference-counted data is freed directly with the native delete, and only
        // once, because ownership is cleared first.
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          ixdedorSWIGPINVOKE.delete_ConstraintAngleBasedData(swigCPtr);
        }
      }
      base.Dispose(disposing);
    }
  }

  public ConstraintAngleBasedData() : this(ixdedorSWIGPINVOKE.new_ConstraintAngleBasedData__SWIG_0(), true) {
  }

  /// <summary>
  /// Both arguments go across as handles, so a null ap or angle reaches native code as a zero
  /// pointer.
  /// </summary>
  public ConstraintAngleBasedData(AttachmentPair ap, Angle angle) : this(ixdedorSWIGPINVOKE.new_ConstraintAngleBasedData__SWIG_1(AttachmentPair.getCPtr(ap), Angle.getCPtr(angle)), true) {
  }

  public Angle getAngle() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.ConstraintAngleBasedData_getAngle(swigCPtr);
    // Non-owning wrapper, so disposing it does not free the angle held by this data; null on a
    // zero pointer.
    return (cPtr == IntPtr.Zero) ? null : new Angle(cPtr, false);
  }

  public Vec3 getDir1() {
    // The Vec3 comes back from the P/Invoke call as is, with no null check or wrapper.
    return ixdedorSWIGPINVOKE.ConstraintAngleBasedData_getDir1(swigCPtr);
  }

  public Vec3 getDir2() {
    return ixdedorSWIGPINVOKE.ConstraintAngleBasedData_getDir2(swigCPtr);
  }

}

}
