/*
 * Exposes a native shaft-derived object whose target speed can be set either as a velocity or as
 * an rpm, with its torque read back from native state. Every member forwards the wrapper's native
 * pointer to ixdedorDriveTrainSWIGPINVOKE. The store, postStore, restore and postRestore calls
 * also rethrow any error the native side queued during the call. Disposal either drops a reference
 * through unreference or, for a non-referenced type that still owns its memory, throws instead of
 * freeing.
 */
namespace ixdedorDriveTrain {

using System;
using System.Runtime.InteropServices;

public class FixedVelocityEngine : Shaft {
  private HandleRef swigCPtr;

  public FixedVelocityEngine(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorDriveTrainSWIGPINVOKE.FixedVelocityEngine_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null so that native entry points receive a null pointer instead of
  /// the call failing in managed code; HandleRef also keeps the wrapper reachable until the native
  /// call returns.
  /// </summary>
  public static HandleRef getCPtr(FixedVelocityEngine obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Replaces this pointer and, through the upcast, the base's pointer, so both views of the same
  /// native object stay in step; because the method is non-virtual, it is reached only through a
  /// reference of this type.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
   swigCPtr = new HandleRef(this, cPtr);
   base.ReconfigureSwigPointer(ixdedorDriveTrainSWIGPINVOKE.FixedVelocityEngine_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    // Locking on the instance serialises Dispose calls on the same wrapper, so the ownership flag
    // is read and cleared only once.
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
        // The flag is cleared before throwing so that a later Dispose does not throw again;
        // base.Dispose is not reached on this path.
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Allocates a native object with default settings and takes ownership of it.
  /// </summary>
  public FixedVelocityEngine() : this(ixdedorDriveTrainSWIGPINVOKE.new_FixedVelocityEngine(), true) {
  }

  public double getCurrentTorque() {
    return ixdedorDriveTrainSWIGPINVOKE.FixedVelocityEngine_getCurrentTorque(swigCPtr);
  }

  public double getTargetVelocity() {
    return ixdedorDriveTrainSWIGPINVOKE.FixedVelocityEngine_getTargetVelocity(swigCPtr);
  }

  public void setTargetVelocity(double velocity) {
    ixdedorDriveTrainSWIGPINVOKE.FixedVelocityEngine_setTargetVelocity(swigCPtr, velocity);
  }

  public void setTargetRpm(double rpm) {
    ixdedorDriveTrainSWIGPINVOKE.FixedVelocityEngine_setTargetRpm(swigCPtr, rpm);
  }

  public override bool addNotification(ixdedorSDK.Simulation simulation) {
    return ixdedorDriveTrainSWIGPINVOKE.FixedVelocityEngine_addNotification(swigCPtr, ixdedorSDK.Simulation.getCPtr(simulation));
  }

  public override bool removeNotification(ixdedorUtil.ConstraintHolder constraintHolder, ixdedorSDK.Simulation simulation) {
    return ixdedorDriveTrainSWIGPINVOKE.FixedVelocityEngine_removeNotification(swigCPtr, ixdedorUtil.ConstraintHolder.getCPtr(constraintHolder), ixdedorSDK.Simulation.getCPtr(simulation));
  }

  public override bool store(ixdedorStream.StorageStream str) {
    bool ret = ixdedorDriveTrainSWIGPINVOKE.FixedVelocityEngine_store(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
    if (ixdedorDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool postStore(ixdedorStream.StorageStream str) {
    bool ret = ixdedorDriveTrainSWIGPINVOKE.FixedVelocityEngine_postStore(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
    if (ixdedorDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool restore(ixdedorStream.StorageStream str) {
    bool ret = ixdedorDriveTrainSWIGPINVOKE.FixedVelocityEngine_restore(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
    if (ixdedorDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool postRestore(ixdedorStream.StorageStream str) {
    bool ret = ixdedorDriveTrainSWIGPINVOKE.FixedVelocityEngine_postRestore(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
    if (ixdedorDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
