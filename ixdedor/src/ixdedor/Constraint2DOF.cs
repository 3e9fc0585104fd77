/*
 * Wraps a native two-degree-of-freedom constraint so managed code can read per-axis angle and
 * speed and fetch per-axis controllers. Every call forwards swigCPtr to ixdedorSWIGPINVOKE with a
 * DOF cast to int. Every returned controller is a non-owning wrapper, and most come from that
 * controller type's object pool. Dispose either unreferences a reference-counted native object or
 * refuses to delete it.
 */
namespace ixdedor {
using System;
using System.Runtime.InteropServices;

public class Constraint2DOF : Constraint {
  /// <summary>
  /// Pointer typed for this class, kept apart from the upcast pointer handed to the base, so the
  /// calls below use the pointer typed for this class.
  /// </summary>
  private HandleRef swigCPtr;

  public Constraint2DOF(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.Constraint2DOF_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Constraint2DOF obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer rather than
    // managed code throwing NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    // Both levels are repointed together; updating only this field would leave base-class calls on
    // the old native object.
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.Constraint2DOF_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {  
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // Ownership is cleared before unreference, so a repeated Dispose skips the release
          // instead of dropping the native reference twice.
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
          // Cleared before the throw, so a second Dispose on the same wrapper passes this branch
          // and reaches base.Dispose.
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      base.Dispose(disposing);
    }
  }

  public static Constraint2DOF safeCast( Constraint constraint ) {
    IntPtr cPtr = ixdedorSWIGPINVOKE.Constraint2DOF_safeCast(Constraint.getCPtr(constraint));
    // The result does not own the native object, so disposing it leaves the constraint alive; null
    // when the native cast returns a zero pointer.
    return (cPtr == IntPtr.Zero) ? null : new Constraint2DOF(cPtr, false);
  }

  public LockController getLock1D(Constraint2DOF.DOF dof) {
    IntPtr cPtr = ixdedorSWIGPINVOKE.Constraint2DOF_getLock1D__SWIG_0(swigCPtr, (int)dof);
    LockController ret = null;
    if( cPtr != IntPtr.Zero ) {
      // Reuses a pooled wrapper instead of allocating, and false marks it as not owning the native
      // controller; null is returned when the native call gives a zero pointer.
      ret = LockController.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public TargetSpeedController getMotor1D(Constraint2DOF.DOF dof) {
    IntPtr cPtr = ixdedorSWIGPINVOKE.Constraint2DOF_getMotor1D__SWIG_0(swigCPtr, (int)dof);
    TargetSpeedController ret = null;
    if( cPtr != IntPtr.Zero ) {
      ret = TargetSpeedController.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public ElectricMotorController getElectricMotorController(Constraint2DOF.DOF dof) {
    IntPtr cPtr = ixdedorSWIGPINVOKE.Constraint2DOF_getElectricMotorController__SWIG_0(swigCPtr, (int)dof);
    ElectricMotorController ret = null;
    if( cPtr != IntPtr.Zero ) {
      ret = ElectricMotorController.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public RangeController getRange1D(Constraint2DOF.DOF dof) {
    IntPtr cPtr = ixdedorSWIGPINVOKE.Constraint2DOF_getRange1D__SWIG_0(swigCPtr, (int)dof);
    RangeController ret = null;
    if( cPtr != IntPtr.Zero ) {
      ret = RangeController.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public FrictionController getFrictionController(Constraint2DOF.DOF dof) {
    IntPtr cPtr = ixdedorSWIGPINVOKE.Constraint2DOF_getFrictionController__SWIG_0(swigCPtr, (int)dof);
    // Unlike the pooled getters, this builds a fresh non-owning wrapper on each call.
    return (cPtr == IntPtr.Zero) ? null : new FrictionController(cPtr, false);
  }

  public ScrewController getScrew1D() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.Constraint2DOF_getScrew1D__SWIG_0(swigCPtr);
    ScrewController ret = null;
    if( cPtr != IntPtr.Zero ) {
      ret = ScrewController.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public double getAngle(Constraint2DOF.DOF dof) {
    return ixdedorSWIGPINVOKE.Constraint2DOF_getAngle(swigCPtr, (int)dof);
  }

  public double getCurrentSpeed(Constraint2DOF.DOF dof) {
    return ixdedorSWIGPINVOKE.Constraint2DOF_getCurrentSpeed(swigCPtr, (int)dof);
  }

  /// <summary>
  /// Passed across as int, so FIRST is 0 and SECOND is 1 on the native side.
  /// </summary>
  public enum DOF {
    FIRST,
    SECOND
  }

}

}
