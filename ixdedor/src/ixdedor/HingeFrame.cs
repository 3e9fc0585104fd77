/*
 * Wraps a native hinge frame described by a center point and an axis, the frame Hinge constructors
 * accept for placing a hinge. Each setter forwards its Vec3 values to the native object, and
 * getAxis returns the stored axis by value.
 */
using global::System;
using global::System.Runtime.InteropServices;

namespace ixdedor {
public class HingeFrame : ConstraintFrame {
  private HandleRef swigCPtr;

  public HingeFrame(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.HingeFrame_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HingeFrame obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.HingeFrame_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          // Unlike in Hinge, the native destructor is reachable here, so an owned frame that is
          // not reference-counted is deleted directly.
          ixdedorSWIGPINVOKE.delete_HingeFrame(swigCPtr);
        }
      }
      base.Dispose(disposing);
    }
  }

  public HingeFrame() : this(ixdedorSWIGPINVOKE.new_HingeFrame__SWIG_0(), true) {
  }

  /// <summary>
  /// Creates an owned native frame from the given center and axis.
  /// </summary>
  public HingeFrame(Vec3 center, Vec3 axis) : this(ixdedorSWIGPINVOKE.new_HingeFrame__SWIG_1(center, axis), true) {
  }

  public void setAxis(Vec3 axis) {
    ixdedorSWIGPINVOKE.HingeFrame_setAxis(swigCPtr, axis);
  }

  public void setCenter(Vec3 center) {
    ixdedorSWIGPINVOKE.HingeFrame_setCenter(swigCPtr, center);
  }

  public void setHinge(Vec3 center, Vec3 axis) {
    // Sets center and axis in one native call instead of two separate setters.
    ixdedorSWIGPINVOKE.HingeFrame_setHinge(swigCPtr, center, axis);
  }

  public Vec3 getAxis() {
    Vec3 ret = ixdedorSWIGPINVOKE.HingeFrame_getAxis(swigCPtr);
    return ret;
  }

}

}
