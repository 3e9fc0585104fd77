/*
 * Wraps a native torque generator object so managed code can use it: each method passes the held
 * native pointer to a matching entry point in ixdedorDriveTrainSWIGPINVOKE and returns its result
 * unchanged. The constructor chain stores two pointers: the upcast one goes to the base and the
 * exact one stays here. Dispose uses isReferencedClass to decide whether the native object is
 * released through unreference or cannot be released at all.
 */
namespace ixdedorDriveTrain {

using System;
using System.Runtime.InteropServices;

public class EnginePowerGenerator : ixdedorPowerLine.TorqueGenerator {
  /// <summary>
  /// Native pointer to this exact type, used in every call below; the base class keeps its own
  /// upcast copy, whose address may differ.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// When cMemoryOwn is true, disposing this wrapper is responsible for the native object; wrappers
  /// built around borrowed pointers pass false.
  /// </summary>
  public EnginePowerGenerator(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorDriveTrainSWIGPINVOKE.EnginePowerGenerator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(EnginePowerGenerator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
   swigCPtr = new HandleRef(this, cPtr);
   base.ReconfigureSwigPointer(ixdedorDriveTrainSWIGPINVOKE.EnginePowerGenerator_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // Ownership is cleared before unreference so that a repeated Dispose, including one from
          // a finalizer, skips this branch.
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {}
        }
      }
      else if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native object and takes ownership of it; getCPtr sends a null dimension as a
  /// zero pointer.
  /// </summary>
  public EnginePowerGenerator(ixdedorPowerLine.RotationalDimension dimension, double minTorque) : this(ixdedorDriveTrainSWIGPINVOKE.new_EnginePowerGenerator(ixdedorPowerLine.RotationalDimension.getCPtr(dimension), minTorque), true) {
  }

  public override double getCurrentPowerTimeIntegral() {
    return ixdedorDriveTrainSWIGPINVOKE.EnginePowerGenerator_getCurrentPowerTimeIntegral(swigCPtr);
  }

  public void setMinTorque(double minTorque) {
    ixdedorDriveTrainSWIGPINVOKE.EnginePowerGenerator_setMinTorque(swigCPtr, minTorque);
  }

  public double getMinTorque() {
    return ixdedorDriveTrainSWIGPINVOKE.EnginePowerGenerator_getMinTorque(swigCPtr);
  }

  public override double variableLookupFunction() {
    return ixdedorDriveTrainSWIGPINVOKE.EnginePowerGenerator_variableLookupFunction(swigCPtr);
  }

  public override double resultScalerFunction() {
    return ixdedorDriveTrainSWIGPINVOKE.EnginePowerGenerator_resultScalerFunction(swigCPtr);
  }

  public override bool store(ixdedorStream.StorageStream str) {
    bool ret = ixdedorDriveTrainSWIGPINVOKE.EnginePowerGenerator_store(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
    // Native-side errors are queued rather than thrown across the boundary, and this check
    // rethrows them here, so ret is returned only when none is pending.
    if (ixdedorDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool restore(ixdedorStream.StorageStream str) {
    bool ret = ixdedorDriveTrainSWIGPINVOKE.EnginePowerGenerator_restore(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
    if (ixdedorDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
