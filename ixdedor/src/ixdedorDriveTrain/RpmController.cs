/*
 * Wraps a native throttle calculator that is bound to a PidControlledEngine and configured at
 * construction with a target rpm, three gain values and a range value. calculateThrottle overrides
 * the ThrottleCalculator method, so calls made through that base type reach this native version.
 * getLastThrottle reads a value held in native state, and the target rpm can be changed after
 * construction.
 */
namespace ixdedorDriveTrain {

using System;
using System.Runtime.InteropServices;

public class RpmController : ThrottleCalculator {
  private HandleRef swigCPtr;

  public RpmController(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorDriveTrainSWIGPINVOKE.RpmController_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(RpmController obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
   swigCPtr = new HandleRef(this, cPtr);
   base.ReconfigureSwigPointer(ixdedorDriveTrainSWIGPINVOKE.RpmController_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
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
  /// Arguments are passed in the order engine, targetRpm, pGain, dGain, iGain, iRange, with dGain
  /// before iGain. A null engine goes through as a zero pointer, and this wrapper owns the new
  /// native object.
  /// </summary>
  public RpmController(PidControlledEngine engine, double targetRpm, double pGain, double dGain, double iGain, double iRange) : this(ixdedorDriveTrainSWIGPINVOKE.new_RpmController(PidControlledEngine.getCPtr(engine), targetRpm, pGain, dGain, iGain, iRange), true) {
  }

  public double getTargetRpm() {
    return ixdedorDriveTrainSWIGPINVOKE.RpmController_getTargetRpm(swigCPtr);
  }

  public void setTargetRpm(double targetRpm) {
    ixdedorDriveTrainSWIGPINVOKE.RpmController_setTargetRpm(swigCPtr, targetRpm);
  }

  public double getLastThrottle() {
    return ixdedorDriveTrainSWIGPINVOKE.RpmController_getLastThrottle(swigCPtr);
  }

  public override double calculateThrottle() {
    return ixdedorDriveTrainSWIGPINVOKE.RpmController_calculateThrottle(swigCPtr);
  }

  public override bool store(ixdedorStream.StorageStream str) {
    // Like restore below, this rethrows a native error queued during the call before returning
    // ret.
    bool ret = ixdedorDriveTrainSWIGPINVOKE.RpmController_store(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
    if (ixdedorDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool restore(ixdedorStream.StorageStream str) {
    bool ret = ixdedorDriveTrainSWIGPINVOKE.RpmController_restore(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
    if (ixdedorDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
