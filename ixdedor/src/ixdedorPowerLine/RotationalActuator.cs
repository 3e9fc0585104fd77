/*
 * Wraps a native rotational actuator built on a Hinge and derived from Actuator1DOF, forwarding
 * each call to the native object through ixdedorPowerLineSWIGPINVOKE. Overrides such as preUpdate,
 * the direction calculations, and store/restore replace the base wrapper's entry points with this
 * type's native functions. As a result, calls made through an Actuator1DOF reference reach the
 * rotational implementation. The input shaft comes back as a non-owning wrapper, whereas the pair
 * from getConnectableDimension is wrapped with ownership.
 */
namespace ixdedorPowerLine {

using System;
using System.Runtime.InteropServices;

public class RotationalActuator : Actuator1DOF {
  /// <summary>
  /// Native pointer of the actuator type. The base class keeps its own pointer produced by
  /// RotationalActuator_SWIGUpcast.
  /// </summary>
  private HandleRef swigCPtr;

  public RotationalActuator(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorPowerLineSWIGPINVOKE.RotationalActuator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(RotationalActuator obj) {
    if (obj != null) return obj.swigCPtr; else return new HandleRef(null, IntPtr.Zero);
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorPowerLineSWIGPINVOKE.RotationalActuator_SWIGUpcast(cPtr));
}

  /// <summary>
  /// A reference-counted object loses one reference. An owned object that is not reference counted
  /// instead makes Dispose throw before base.Dispose runs.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch (System.AccessViolationException) {
          }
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
  /// The new native actuator is owned by this wrapper. A null hinge is passed as a zero pointer.
  /// </summary>
  public RotationalActuator(ixdedor.Hinge hinge) : this(ixdedorPowerLineSWIGPINVOKE.new_RotationalActuator(ixdedor.Hinge.getCPtr(hinge)), true) {
  }

  public bool getUseHighSpeedMode() {
    return ixdedorPowerLineSWIGPINVOKE.RotationalActuator_getUseHighSpeedMode(swigCPtr);
  }

  public void setUseHighSpeedMode(bool highSpeedMode) {
    ixdedorPowerLineSWIGPINVOKE.RotationalActuator_setUseHighSpeedMode(swigCPtr, highSpeedMode);
  }

  /// <summary>
  /// Returns null when the native side yields a zero pointer. Otherwise it returns a wrapper
  /// created with cMemoryOwn false, so that wrapper is not treated as the shaft's owner.
  /// </summary>
  public RotationalUnit getInputShaft() {
    IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.RotationalActuator_getInputShaft(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new RotationalUnit(cPtr, false);
  }

  public virtual void setEnable(bool enabled) {
    ixdedorPowerLineSWIGPINVOKE.RotationalActuator_setEnable(swigCPtr, enabled);
  }

  public virtual bool getEnable() {
    return ixdedorPowerLineSWIGPINVOKE.RotationalActuator_getEnable(swigCPtr);
  }

  public override bool preUpdate(double timeStamp) {
    return ixdedorPowerLineSWIGPINVOKE.RotationalActuator_preUpdate(swigCPtr, timeStamp);
  }

  /// <summary>
  /// side is passed as its integer value and types as a native vector handle. A native error raised
  /// during the call is rethrown here.
  /// </summary>
  public override void getConnectableDimensionTypes(SWIGTYPE_p_ixdedor__VectorT_int_t types, UnitSide side) {
    ixdedorPowerLineSWIGPINVOKE.RotationalActuator_getConnectableDimensionTypes(swigCPtr, SWIGTYPE_p_ixdedor__VectorT_int_t.getCPtr(types), (int)side);
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override double calculateRelativeGradient() {
    return ixdedorPowerLineSWIGPINVOKE.RotationalActuator_calculateRelativeGradient(swigCPtr);
  }

  /// <summary>
  /// side here is a handle wrapper type rather than the UnitSide enum taken by
  /// getConnectableDimensionTypes, so it is converted with getCPtr, and a null side becomes a zero
  /// pointer.
  /// </summary>
  public override ixdedor.Vec3 calculateWorldDirection(SWIGTYPE_p_Side__UnitSide side, int dimensionType) {
    ixdedor.Vec3 ret = ixdedorPowerLineSWIGPINVOKE.RotationalActuator_calculateWorldDirection(swigCPtr, SWIGTYPE_p_Side__UnitSide.getCPtr(side), dimensionType);
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override ixdedor.Vec3 calculateLocalDirection(SWIGTYPE_p_Side__UnitSide side, int dimensionType) {
    ixdedor.Vec3 ret = ixdedorPowerLineSWIGPINVOKE.RotationalActuator_calculateLocalDirection(swigCPtr, SWIGTYPE_p_Side__UnitSide.getCPtr(side), dimensionType);
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The success flag is returned only if no native error is pending; otherwise the pending error
  /// is thrown.
  /// </summary>
  public override bool store(ixdedorStream.StorageStream out_) {
    bool ret = ixdedorPowerLineSWIGPINVOKE.RotationalActuator_store(swigCPtr, ixdedorStream.StorageStream.getCPtr(out_));
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool restore(ixdedorStream.StorageStream in_) {
    bool ret = ixdedorPowerLineSWIGPINVOKE.RotationalActuator_restore(swigCPtr, ixdedorStream.StorageStream.getCPtr(in_));
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native result is wrapped with ownership set to true, so this pair wrapper is responsible
  /// for it, unlike the wrapper from getInputShaft. No pending-exception check follows this call.
  /// </summary>
  public override SWIGTYPE_p_std__pairT_ixdedorPowerLine__PhysicalDimension_p_ixdedorPowerLine__Side__UnitSide_t getConnectableDimension(int type, UnitSide side) {
    return new SWIGTYPE_p_std__pairT_ixdedorPowerLine__PhysicalDimension_p_ixdedorPowerLine__Side__UnitSide_t(ixdedorPowerLineSWIGPINVOKE.RotationalActuator_getConnectableDimension(swigCPtr, type, (int)side), true);
  }

}

}
