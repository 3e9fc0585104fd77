/*
 * Wraps a native engine whose state, including the running flag, rpm, load torque and extra load,
 * lives entirely on the native side and is reached through ixdedorDriveTrainSWIGPINVOKE. Its
 * torque behaviour is configured from tables of real pairs, either rpm-to-torque or rpm-to-power,
 * and a ThrottleCalculator can be attached and read back. preUpdate overrides the base engine
 * method, and store and restore rethrow errors queued by native code during the call.
 */
namespace ixdedorDriveTrain {

using System;
using System.Runtime.InteropServices;

public class PidControlledEngine : Engine {
  private HandleRef swigCPtr;

  public PidControlledEngine(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorDriveTrainSWIGPINVOKE.PidControlledEngine_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(PidControlledEngine obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
   swigCPtr = new HandleRef(this, cPtr);
   base.ReconfigureSwigPointer(ixdedorDriveTrainSWIGPINVOKE.PidControlledEngine_SWIGUpcast(cPtr));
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
        // A non-referenced native type owned by this wrapper cannot be freed from managed code, so
        // Dispose throws after clearing the flag and before base.Dispose.
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      base.Dispose(disposing);
    }
  }

  public PidControlledEngine() : this(ixdedorDriveTrainSWIGPINVOKE.new_PidControlledEngine(), true) {
  }

  public void ignition(bool ignition) {
    // The flag is passed straight to native code; nothing is recorded on the managed side.
    ixdedorDriveTrainSWIGPINVOKE.PidControlledEngine_ignition(swigCPtr, ignition);
  }

  public void shutdown(bool shutdown) {
    ixdedorDriveTrainSWIGPINVOKE.PidControlledEngine_shutdown(swigCPtr, shutdown);
  }

  public bool isRunning() {
    return ixdedorDriveTrainSWIGPINVOKE.PidControlledEngine_isRunning(swigCPtr);
  }

  public double getRPM() {
    return ixdedorDriveTrainSWIGPINVOKE.PidControlledEngine_getRPM(swigCPtr);
  }

  public double getLoadTorque() {
    return ixdedorDriveTrainSWIGPINVOKE.PidControlledEngine_getLoadTorque(swigCPtr);
  }

  public void setRPMTorqueTable(ixdedor.RealPairVector rpm_torques) {
    // A null table reaches native code as a zero pointer, and a native error queued while reading
    // the table is rethrown here.
    ixdedorDriveTrainSWIGPINVOKE.PidControlledEngine_setRPMTorqueTable(swigCPtr, ixdedor.RealPairVector.getCPtr(rpm_torques));
    if (ixdedorDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setRPMPowerTable(ixdedor.RealPairVector rpm_power) {
    ixdedorDriveTrainSWIGPINVOKE.PidControlledEngine_setRPMPowerTable(swigCPtr, ixdedor.RealPairVector.getCPtr(rpm_power));
    if (ixdedorDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getTorqueAtRPM(double rpm) {
    return ixdedorDriveTrainSWIGPINVOKE.PidControlledEngine_getTorqueAtRPM(swigCPtr, rpm);
  }

  public void setExtraLoad(double torque) {
    ixdedorDriveTrainSWIGPINVOKE.PidControlledEngine_setExtraLoad(swigCPtr, torque);
  }

  public double getExtraLoad() {
    return ixdedorDriveTrainSWIGPINVOKE.PidControlledEngine_getExtraLoad(swigCPtr);
  }

  public void setThrottleCalculator(ThrottleCalculator controller) {
    // Only the native pointer is passed, and this wrapper keeps no managed reference to
    // controller, so the controller wrapper's own lifetime and Dispose still govern the native
    // object it owns.
    ixdedorDriveTrainSWIGPINVOKE.PidControlledEngine_setThrottleCalculator(swigCPtr, ThrottleCalculator.getCPtr(controller));
  }

  public ThrottleCalculator getThrottleCalculator() {
    // Each call builds a new wrapper with cMemoryOwn set to false, so disposing the returned
    // object never releases the native controller, and two calls return different managed objects
    // for the same native one; a zero pointer yields null.
    IntPtr cPtr = ixdedorDriveTrainSWIGPINVOKE.PidControlledEngine_getThrottleCalculator__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ThrottleCalculator(cPtr, false);
  }

  public double getTorque() {
    return ixdedorDriveTrainSWIGPINVOKE.PidControlledEngine_getTorque(swigCPtr);
  }

  public override bool preUpdate(double timeStamp) {
    return ixdedorDriveTrainSWIGPINVOKE.PidControlledEngine_preUpdate(swigCPtr, timeStamp);
  }

  public override bool store(ixdedorStream.StorageStream str) {
    bool ret = ixdedorDriveTrainSWIGPINVOKE.PidControlledEngine_store(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
    if (ixdedorDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool restore(ixdedorStream.StorageStream str) {
    bool ret = ixdedorDriveTrainSWIGPINVOKE.PidControlledEngine_restore(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
    if (ixdedorDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
