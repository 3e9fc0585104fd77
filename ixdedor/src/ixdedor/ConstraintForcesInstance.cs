/*
 * Wraps one native constraint-forces entity and exposes its name, type, body forces and torques,
 * and 1/2 pairs of motor, lock and range forces, angles and speeds. It can be built empty, from a
 * ConstraintForcesData plus an index, or from a generic EntityInstance or EntityPtr; those last
 * two rethrow pending native exceptions. Vector accessors return Vec3 values directly, while the
 * scalar and Name accessors return non-owning wrappers around native pointers.
 */
namespace ixdedor {
using System;
using System.Runtime.InteropServices;

public class ConstraintForcesInstance : ixdedorData.EntityInstance {
  /// <summary>
  /// Handle for this class's native pointer, separate from the EntityInstance pointer held by the
  /// base.
  /// </summary>
  private HandleRef swigCPtr;

  public ConstraintForcesInstance(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.ConstraintForcesInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ConstraintForcesInstance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.ConstraintForcesInstance_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {  
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // Cleared before unreference so repeated Dispose calls never release twice.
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
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // Owned non-referenced instances are freed with the native delete, once, because
          // ownership was cleared on the line before.
          ixdedorSWIGPINVOKE.delete_ConstraintForcesInstance(swigCPtr);
        }
      }
      base.Dispose(disposing);
    }
  }

  public ConstraintForcesInstance() : this(ixdedorSWIGPINVOKE.new_ConstraintForcesInstance__SWIG_0(), true) {
  }

  /// <summary>
  /// Passes the data handle and index to the native constructor; a null data becomes a zero
  /// pointer, and no pending exception is checked.
  /// </summary>
  public ConstraintForcesInstance(ConstraintForcesData data, uint index) : this(ixdedorSWIGPINVOKE.new_ConstraintForcesInstance__SWIG_1(ConstraintForcesData.getCPtr(data), index), true) {
  }

  public ConstraintForcesInstance(ixdedorData.EntityInstance other) : this(ixdedorSWIGPINVOKE.new_ConstraintForcesInstance__SWIG_2(ixdedorData.EntityInstance.getCPtr(other)), true) {
    // The conversion can fail natively; the pending exception is thrown here, after this wrapper
    // already holds the returned pointer with ownership set.
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ConstraintForcesInstance(ixdedorData.EntityPtr ptr) : this(ixdedorSWIGPINVOKE.new_ConstraintForcesInstance__SWIG_3(ixdedorData.EntityPtr.getCPtr(ptr)), true) {
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Name name() {
    // No zero-pointer check: a Name wrapper is returned even if the native call yields zero, and
    // it does not own the native name.
    return new Name(ixdedorSWIGPINVOKE.ConstraintForcesInstance_name__SWIG_0(swigCPtr), false);
  }

  public Name type() {
    return new Name(ixdedorSWIGPINVOKE.ConstraintForcesInstance_type__SWIG_0(swigCPtr), false);
  }

  public Vec3 body1Force() {
    // Vec3 is returned from the P/Invoke call directly; the four body accessors all work this way.
    return ixdedorSWIGPINVOKE.ConstraintForcesInstance_body1Force__SWIG_0(swigCPtr);
  }

  public Vec3 body2Force() {
    return ixdedorSWIGPINVOKE.ConstraintForcesInstance_body2Force__SWIG_0(swigCPtr);
  }

  public Vec3 body1Torque() {
    return ixdedorSWIGPINVOKE.ConstraintForcesInstance_body1Torque__SWIG_0(swigCPtr);
  }

  public Vec3 body2Torque() {
    return ixdedorSWIGPINVOKE.ConstraintForcesInstance_body2Torque__SWIG_0(swigCPtr);
  }

  public SWIGTYPE_p_double motor1Force() {
    // Returns a non-owning pointer wrapper, not a double value, and never null; the other scalar
    // accessors follow the same pattern.
    return new SWIGTYPE_p_double(ixdedorSWIGPINVOKE.ConstraintForcesInstance_motor1Force__SWIG_0(swigCPtr), false);
  }

  public SWIGTYPE_p_double motor2Force() {
    return new SWIGTYPE_p_double(ixdedorSWIGPINVOKE.ConstraintForcesInstance_motor2Force__SWIG_0(swigCPtr), false);
  }

  public SWIGTYPE_p_double lock1Force() {
    return new SWIGTYPE_p_double(ixdedorSWIGPINVOKE.ConstraintForcesInstance_lock1Force__SWIG_0(swigCPtr), false);
  }

  public SWIGTYPE_p_double lock2Force() {
    return new SWIGTYPE_p_double(ixdedorSWIGPINVOKE.ConstraintForcesInstance_lock2Force__SWIG_0(swigCPtr), false);
  }

  public SWIGTYPE_p_double range1Force() {
    return new SWIGTYPE_p_double(ixdedorSWIGPINVOKE.ConstraintForcesInstance_range1Force__SWIG_0(swigCPtr), false);
  }

  public SWIGTYPE_p_double range2Force() {
    return new SWIGTYPE_p_double(ixdedorSWIGPINVOKE.ConstraintForcesInstance_range2Force__SWIG_0(swigCPtr), false);
  }

  public SWIGTYPE_p_double angle1() {
    return new SWIGTYPE_p_double(ixdedorSWIGPINVOKE.ConstraintForcesInstance_angle1__SWIG_0(swigCPtr), false);
  }

  public SWIGTYPE_p_double angle2() {
    return new SWIGTYPE_p_double(ixdedorSWIGPINVOKE.ConstraintForcesInstance_angle2__SWIG_0(swigCPtr), false);
  }

  public SWIGTYPE_p_double currentSpeed1() {
    return new SWIGTYPE_p_double(ixdedorSWIGPINVOKE.ConstraintForcesInstance_currentSpeed1__SWIG_0(swigCPtr), false);
  }

  public SWIGTYPE_p_double currentSpeed2() {
    return new SWIGTYPE_p_double(ixdedorSWIGPINVOKE.ConstraintForcesInstance_currentSpeed2__SWIG_0(swigCPtr), false);
  }

}

}
