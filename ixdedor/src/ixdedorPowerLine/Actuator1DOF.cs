/*
 * Specializes the actuator wrapper for a single-degree-of-freedom native actuator. It overrides
 * the relative value, the connectable-dimension lookup, the pre-update step and the storage calls
 * so that each reaches an Actuator1DOF native entry point, and it adds synchronizeDirections.
 * Handle setup and Dispose follow the same ownership rules as Actuator, with this class's pointer
 * upcast before it is given to the base.
 */
namespace ixdedorPowerLine {
using System;
using System.Runtime.InteropServices;

public class Actuator1DOF : Actuator {
  private HandleRef swigCPtr;

  /// <summary>
  /// The pointer is upcast for Actuator, which upcasts again for Unit, so three handles to the same
  /// native object can hold different addresses.
  /// </summary>
  public Actuator1DOF(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorPowerLineSWIGPINVOKE.Actuator1DOF_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public new static HandleRef getCPtr(Actuator1DOF obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorPowerLineSWIGPINVOKE.Actuator1DOF_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch (System.AccessViolationException)
          {
            // This may be problem with the SWIG .NET Check so keep this
            // catch until we are sure that this won't happen anymore.
            // Without this check the interrupted termination will cause
            // double free.
          }
        }
      } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        throw new global::System.MethodAccessException("C++ destructor does not have public access");
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Overrides the base version, so a call made through an Actuator reference to this object
  /// reaches the one-degree-of-freedom native function.
  /// </summary>
  public override double calculateRelativeValue() {
    double ret = ixdedorPowerLineSWIGPINVOKE.Actuator1DOF_calculateRelativeValue(swigCPtr);
    return ret;
  }

  public override SWIGTYPE_p_std__pairT_ixdedorPowerLine__PhysicalDimension_p_ixdedorPowerLine__Side__UnitSide_t getConnectableDimension(int type, UnitSide side) {
    return new SWIGTYPE_p_std__pairT_ixdedorPowerLine__PhysicalDimension_p_ixdedorPowerLine__Side__UnitSide_t(ixdedorPowerLineSWIGPINVOKE.Actuator1DOF_getConnectableDimension(swigCPtr, type, (int)side), true);
  }

  /// <summary>
  /// timeStamp is passed unchanged and the native bool is returned; no pending-exception check
  /// follows.
  /// </summary>
  public override bool preUpdate(double timeStamp) {
    bool ret = ixdedorPowerLineSWIGPINVOKE.Actuator1DOF_preUpdate(swigCPtr, timeStamp);
    return ret;
  }

  /// <summary>
  /// Has no return value and no exception check, so the caller learns nothing here about whether
  /// directions changed.
  /// </summary>
  public void synchronizeDirections() {
    ixdedorPowerLineSWIGPINVOKE.Actuator1DOF_synchronizeDirections(swigCPtr);
  }

  public override bool store(ixdedorStream.StorageStream str) {
    // Routed to the one-degree-of-freedom entry point rather than Actuator's; a pending native
    // exception is rethrown before ret is returned.
    bool ret = ixdedorPowerLineSWIGPINVOKE.Actuator1DOF_store__SWIG_0(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool restore(ixdedorStream.StorageStream str) {
    bool ret = ixdedorPowerLineSWIGPINVOKE.Actuator1DOF_restore__SWIG_0(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
