/*
 * Wraps a native throttle calculator that works out a throttle value for an attached
 * PidControlledEngine and can write or read its state through a StorageStream. The wrapper holds
 * the derived pointer while the ixdedor.Referenced base holds the upcast one. On disposal,
 * referenced objects go through unreference, and an owned non-referenced object throws because it
 * has no public native destructor; base.Dispose runs last.
 */
namespace ixdedorDriveTrain {
using System;
using System.Runtime.InteropServices;

public class ThrottleCalculator : ixdedor.Referenced {
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast converts the pointer for the base wrapper, so each level stores the pointer for its
  /// own type.
  /// </summary>
  public ThrottleCalculator(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorDriveTrainSWIGPINVOKE.ThrottleCalculator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ThrottleCalculator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    // Both levels are updated together so that they keep pointing at the same native object.
    base.ReconfigureSwigPointer(ixdedorDriveTrainSWIGPINVOKE.ThrottleCalculator_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        // Ownership is cleared before the throw, so a second Dispose skips both branches and
        // reaches base.Dispose.
        throw new System.MethodAccessException("C++ destructor does not have public access");
      }
      base.Dispose(disposing);
    }
  }

  public virtual double calculateThrottle() {
    return ixdedorDriveTrainSWIGPINVOKE.ThrottleCalculator_calculateThrottle(swigCPtr);
  }

  public void setEngine(PidControlledEngine engine) {
    ixdedorDriveTrainSWIGPINVOKE.ThrottleCalculator_setEngine(swigCPtr, PidControlledEngine.getCPtr(engine));
  }

  public PidControlledEngine getEngine() {
    IntPtr cPtr = ixdedorDriveTrainSWIGPINVOKE.ThrottleCalculator_getEngine__SWIG_0(swigCPtr);
    // The engine comes back as a non-owning wrapper, so disposing it does not release the engine.
    return (cPtr == IntPtr.Zero) ? null : new PidControlledEngine(cPtr, false);
  }

  public virtual bool store(ixdedorStream.StorageStream str) {
    bool ret = ixdedorDriveTrainSWIGPINVOKE.ThrottleCalculator_store(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
    // A native error raised during store is rethrown here rather than reported as a false result.
    if (ixdedorDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool restore(ixdedorStream.StorageStream str) {
    bool ret = ixdedorDriveTrainSWIGPINVOKE.ThrottleCalculator_restore(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
    // Restore follows the same rule: a pending native error throws instead of returning.
    if (ixdedorDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
