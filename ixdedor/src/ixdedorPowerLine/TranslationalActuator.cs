/*
 * Wraps a native one-degree-of-freedom actuator built from a DistanceJoint or a Prismatic, on top
 * of Actuator1DOF. Construction hands the upcast pointer to the base and keeps the derived pointer
 * locally. Each query forwards to its own native entry point. Calls that can raise native errors
 * check for a pending exception afterwards and rethrow it in managed code.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedorPowerLine {

public class TranslationalActuator : Actuator1DOF {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the upcast pointer, and swigCPtr keeps the derived one used by every call below.
  /// </summary>
  public TranslationalActuator(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorPowerLineSWIGPINVOKE.TranslationalActuator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TranslationalActuator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(ixdedorPowerLineSWIGPINVOKE.TranslationalActuator_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // This follows the same disposal rule as the other wrappers. A referenced object loses one
      // reference, and an owned non-referenced one makes Dispose throw once.
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {
          }
        }
      } else {
      if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Builds a new native actuator on the DistanceJoint's pointer and takes ownership of it. A null
  /// joint is sent as a zero pointer.
  /// </summary>
  public TranslationalActuator(ixdedor.DistanceJoint distance) : this(ixdedorPowerLineSWIGPINVOKE.new_TranslationalActuator__SWIG_0(ixdedor.DistanceJoint.getCPtr(distance)), true) {
  }

  /// <summary>
  /// This is the same as the DistanceJoint overload, but it selects the Prismatic native
  /// constructor.
  /// </summary>
  public TranslationalActuator(ixdedor.Prismatic prismatic) : this(ixdedorPowerLineSWIGPINVOKE.new_TranslationalActuator__SWIG_1(ixdedor.Prismatic.getCPtr(prismatic)), true) {
  }

  public TranslationalUnit getInputRod() {
    // A zero pointer returns null. Otherwise a new non-owning wrapper is made on each call, so
    // disposing it leaves the native rod alone and two calls give distinct wrapper objects.
    IntPtr cPtr = ixdedorPowerLineSWIGPINVOKE.TranslationalActuator_getInputRod(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new TranslationalUnit(cPtr, false);
  }

  public override void getConnectableDimensionTypes(SWIGTYPE_p_ixdedor__VectorT_int_t types, UnitSide side) {
    // The native side fills the caller's types vector. The UnitSide enum is passed as its int
    // value.
    ixdedorPowerLineSWIGPINVOKE.TranslationalActuator_getConnectableDimensionTypes(swigCPtr, SWIGTYPE_p_ixdedor__VectorT_int_t.getCPtr(types), (int)side);
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override SWIGTYPE_p_std__pairT_ixdedorPowerLine__PhysicalDimension_p_ixdedorPowerLine__Side__UnitSide_t getConnectableDimension(int type, UnitSide side) {
    // The returned pointer is wrapped without a zero check, so a zero result gives a wrapper
    // around a zero handle rather than null.
    return new SWIGTYPE_p_std__pairT_ixdedorPowerLine__PhysicalDimension_p_ixdedorPowerLine__Side__UnitSide_t(ixdedorPowerLineSWIGPINVOKE.TranslationalActuator_getConnectableDimension(swigCPtr, type, (int)side), true);
  }

  public override double calculateRelativeGradient() {
    return ixdedorPowerLineSWIGPINVOKE.TranslationalActuator_calculateRelativeGradient(swigCPtr);
  }

  public override ixdedor.Vec3 calculateWorldDirection(SWIGTYPE_p_Side__UnitSide side, int dimensionType) {
    // Here side is an opaque handle rather than the UnitSide enum used above. A null side is sent
    // as a zero pointer. The Vec3 comes back by value.
    ixdedor.Vec3 ret = ixdedorPowerLineSWIGPINVOKE.TranslationalActuator_calculateWorldDirection(swigCPtr, SWIGTYPE_p_Side__UnitSide.getCPtr(side), dimensionType);
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override ixdedor.Vec3 calculateLocalDirection(SWIGTYPE_p_Side__UnitSide side, int dimensionType) {
    ixdedor.Vec3 ret = ixdedorPowerLineSWIGPINVOKE.TranslationalActuator_calculateLocalDirection(swigCPtr, SWIGTYPE_p_Side__UnitSide.getCPtr(side), dimensionType);
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool store(ixdedorStream.StorageStream str) {
    bool ret = ixdedorPowerLineSWIGPINVOKE.TranslationalActuator_store(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
    // Any pending native exception replaces the returned flag.
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool restore(ixdedorStream.StorageStream str) {
    bool ret = ixdedorPowerLineSWIGPINVOKE.TranslationalActuator_restore(swigCPtr, ixdedorStream.StorageStream.getCPtr(str));
    if (ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorPowerLineSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
