/*
 * Wraps a native constraint with one degree of freedom and exposes its controllers, its angle and
 * its current speed through native calls. safeCast turns a general Constraint wrapper into this
 * type when the native object supports it. The lock, motor, electric motor and range controllers
 * come from their own object pools and do not own the native objects they point to. The friction
 * controller is a new non-owning wrapper on each call.
 */
namespace ixdedor
{

using System;
using System.Runtime.InteropServices;

public class Constraint1DOF : Constraint {
  /// <summary>
  /// Handle typed as Constraint1DOF; the Constraint base keeps its own upcast handle, and pooling
  /// resets that copy.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Converts the pointer to the Constraint type for the base, so both levels refer to the same
  /// native object through their own pointer types.
  /// </summary>
  public Constraint1DOF(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.Constraint1DOF_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Constraint1DOF obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.Constraint1DOF_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Same release rule as Constraint: ownership is cleared first, unreference() failures with
  /// access violations are ignored, and a non-referenced owning object throws.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if( isReferencedClass() ) {
        if( swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero) ) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) { }
        }
      }
      else if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        throw new System.MethodAccessException("C++ destructor does not have public access");
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns null when the native cast yields zero, for example when constraint is null. On success
  /// the wrapper does not own the native object.
  /// </summary>
  public static Constraint1DOF safeCast(Constraint constraint) {
    IntPtr cPtr = ixdedorSWIGPINVOKE.Constraint1DOF_safeCast(Constraint.getCPtr(constraint));
    return (cPtr == IntPtr.Zero) ? null : new Constraint1DOF(cPtr, false);
  }

  /// <summary>
  /// A pooled, non-owning wrapper, so returning it to its pool does not release the controller held
  /// by the constraint.
  /// </summary>
  public LockController getLock1D() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.Constraint1DOF_getLock1D__SWIG_0(swigCPtr);
    LockController ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = LockController.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public TargetSpeedController getMotor1D() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.Constraint1DOF_getMotor1D__SWIG_0(swigCPtr);
    TargetSpeedController ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = TargetSpeedController.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public ElectricMotorController getElectricMotorController() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.Constraint1DOF_getElectricMotorController__SWIG_0(swigCPtr);
    ElectricMotorController ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = ElectricMotorController.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public RangeController getRange1D() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.Constraint1DOF_getRange1D__SWIG_0(swigCPtr);
    RangeController ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = RangeController.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Allocates a new non-owning FrictionController wrapper instead of drawing one from a pool.
  /// </summary>
  public FrictionController getFrictionController() {
    IntPtr cPtr = ixdedorSWIGPINVOKE.Constraint1DOF_getFrictionController__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new FrictionController(cPtr, false);
  }

  /// <summary>
  /// Both values are read from the native side on each call; nothing is cached in this wrapper.
  /// </summary>
  public double getAngle() {
    return ixdedorSWIGPINVOKE.Constraint1DOF_getAngle(swigCPtr);
  }

  public double getCurrentSpeed() {
    return ixdedorSWIGPINVOKE.Constraint1DOF_getCurrentSpeed(swigCPtr);
  }

}

}
